/*
 * Looks up a gift card by its number within a tenant. Only TenantId and GiftCardNumber are marked
 * Required, and Required rejects a null, empty or whitespace-only number. OutletId and
 * ProviderType are nullable and stay null when not given.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Models;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Queries.DetailByNumber;

[DataContract]
public class DetailGiftCardByNumberQuery
{
    public DetailGiftCardByNumberQuery(Guid tenantId, string giftCardNumber, Guid? outletId, GiftCardProviderTypes? providerType)
    {
        TenantId = tenantId;
        GiftCardNumber = giftCardNumber;
        OutletId = outletId;
        ProviderType = providerType;
    }

    private DetailGiftCardByNumberQuery()
    {
    }

    [Required]
    [DataMember(Order = 1)]
    public Guid TenantId { get; }
    
    [Required]
    [DataMember(Order = 2)]
    public string GiftCardNumber { get; }

    [DataMember(Order = 3)]
    public Guid? OutletId { get; }

    [DataMember(Order = 4)]
    public GiftCardProviderTypes? ProviderType { get; }
}
