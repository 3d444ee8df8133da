/*
 * Top-up result with a transaction id and a user string; both are null until assigned.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.TopUp;

[DataContract]
public class TopUpWalletInfo
{
    private TopUpWalletInfo() { }

    [DataMember(Order = 1)] public string TransactionId { get; set; } = null!;
    [DataMember(Order = 2)] public string User { get; set; } = null!;
}
