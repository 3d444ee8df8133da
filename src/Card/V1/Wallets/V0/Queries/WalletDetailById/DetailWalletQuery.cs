/*
 * Request for one wallet's details by tenant and wallet id; DetailWalletQueryResponse carries the
 * resulting WalletModel.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.WalletDetailById;

[DataContract]
public class DetailWalletQuery
{
    public DetailWalletQuery(Guid tenantId, Guid walletId)
    {
        TenantId = tenantId;
        WalletId = walletId;
    }

    // for serialization
    private DetailWalletQuery() { }

    [DataMember(Order = 1)] public Guid TenantId { get; }

    [DataMember(Order = 2)] public Guid WalletId { get; }
}
