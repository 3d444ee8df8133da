/*
 * Request listing one tenant's wallets. Its constructor takes no paging values, so paging is left
 * to PagedQuery's parameterless constructor.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.ListTenantWallets;

[DataContract]
public class ListTenantWalletsQuery : PagedQuery
{
    public ListTenantWalletsQuery(Guid tenantId)
    {
        TenantId = tenantId;
    }

    private ListTenantWalletsQuery()
    {
    }

    [DataMember(Order = 1)]
    public Guid TenantId { get; }
}
