/*
 * Request carrying a tenant, a sale CheckModel, an order number and the time of payment, all set
 * once through the constructor and read-only afterwards.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Checks.Sales;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.Publish;

[DataContract]
public class PublishWalletCommand
{
    public PublishWalletCommand(Guid tenantId, CheckModel check, long orderNo, DateTime paidAt)
    {
        TenantId = tenantId;
        Check = check;
        OrderNo = orderNo;
        PaidAt = paidAt;
    }

    // For serialization
    private PublishWalletCommand()
    { }

    [DataMember(Order = 1)] public Guid TenantId { get; }
    [DataMember(Order = 2)] public CheckModel Check { get; }
    [DataMember(Order = 3)] public long OrderNo { get; }
    /// <summary>
    /// The DateTime is stored exactly as passed in; no time-zone conversion happens in this type.
    /// </summary>
    [DataMember(Order = 4)] public DateTime PaidAt { get; }
}
