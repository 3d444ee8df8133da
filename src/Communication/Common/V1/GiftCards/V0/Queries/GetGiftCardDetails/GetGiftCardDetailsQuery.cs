/*
 * Fetches one gift card by its id within a tenant. Both ids are get-only, marked Required, and set
 * only through the public constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Queries.GetGiftCardDetails;

[DataContract]
public class GetGiftCardDetailsQuery
{
    public GetGiftCardDetailsQuery(Guid tenantId, Guid giftCardId)
    {
        TenantId = tenantId;
        GiftCardId = giftCardId;
    }

    private GetGiftCardDetailsQuery()
    {
    }

    [Required]
    [DataMember(Order = 1)]
    public Guid TenantId { get; }

    [Required]
    [DataMember(Order = 2)]
    public Guid GiftCardId { get; }
}
