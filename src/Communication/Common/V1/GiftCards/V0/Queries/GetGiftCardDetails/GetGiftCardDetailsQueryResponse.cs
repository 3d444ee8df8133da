/*
 * Returns one gift card by id, using the same GiftCardModel as the by-number response; here
 * GiftCard has a public setter.
 */
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Models;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Queries.GetGiftCardDetails;

[DataContract]
public class GetGiftCardDetailsQueryResponse
{
    public GetGiftCardDetailsQueryResponse(GiftCardModel giftCard)
    {
        GiftCard = giftCard;
    }

    private GetGiftCardDetailsQueryResponse()
    {
    }

    [DataMember(Order = 1)]
    public GiftCardModel GiftCard { get; set; }
}
