/*
 * Reply to DetailWalletByNumberQuery holding a WalletModel, the same shape
 * DetailWalletQueryResponse returns; Wallet is null until assigned.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.WalletDetailByNumber;

[DataContract]
public class DetailWalletByNumberQueryRespnose
{
    // for serialization
    private DetailWalletByNumberQueryRespnose() { }

    [DataMember(Order = 1)] public WalletModel Wallet { get; set; } = null!;
}
