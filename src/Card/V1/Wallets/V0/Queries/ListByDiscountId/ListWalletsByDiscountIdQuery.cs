/*
 * Request listing a tenant's wallets that use a given discount, one page at a time.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.ListByDiscountId;

[DataContract]
public class ListWalletsByDiscountIdQuery : PagedQuery
{
    public ListWalletsByDiscountIdQuery(Guid tenantId,
        Guid discountId,
        int offset,
        int limit) : base(offset, limit)
    {
        TenantId = tenantId;
        DiscountId = discountId;
    }

    private ListWalletsByDiscountIdQuery() { }

    [DataMember(Order = 1)] public Guid TenantId { get; }
    [DataMember(Order = 2)] public Guid DiscountId { get; }
}
