/*
 * Requests the ids of a tenant's active gift cards through one get-only TenantId, which carries no
 * Required marker.
 */
using System;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Queries.GetActiveGiftCardsList;

[DataContract]
public class GetActiveGiftCardsListQuery
{
    public GetActiveGiftCardsListQuery(Guid tenantId)
    {
        TenantId = tenantId;
    }

    private GetActiveGiftCardsListQuery()
    {
    }

    [DataMember(Order = 1)]
    public Guid TenantId { get; }
}
