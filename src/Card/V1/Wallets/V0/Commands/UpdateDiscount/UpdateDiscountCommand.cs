/*
 * Request naming a tenant and a discount id to replace, with an optional new discount id.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.UpdateDiscount;

[DataContract]
public class UpdateDiscountCommand
{
    public UpdateDiscountCommand(Guid tenantId, Guid oldDiscountId, Guid? newDiscountId)
    {
        TenantId = tenantId;
        OldDiscountId = oldDiscountId;
        NewDiscountId = newDiscountId;
    }
    // For serialization
    private UpdateDiscountCommand() { }

    [DataMember(Order = 1)] public Guid TenantId { get; }
    [DataMember(Order = 2)] public Guid OldDiscountId { get; }
    /// <summary>
    /// Nullable while OldDiscountId is not, so a request may carry no new discount.
    /// </summary>
    [DataMember(Order = 3)] public Guid? NewDiscountId { get; }
}
