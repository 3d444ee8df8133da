/*
 * Returns the gift card found by number as a GiftCardModel. The member is get-only and set only by
 * the public constructor.
 */
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Models;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Queries.DetailByNumber;

[DataContract]
public class DetailGiftCardByNumberQueryResponse
{
    public DetailGiftCardByNumberQueryResponse(GiftCardModel giftCard)
    {
        GiftCard = giftCard;
    }
    
    private DetailGiftCardByNumberQueryResponse()
    {
    }

    [DataMember(Order = 1)]
    public GiftCardModel GiftCard { get; }
}
