/*
 * Returns the result of a refund validity check. The single member is get-only and set only by the
 * public constructor, so it stays null after the private one.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.ValidateGiftCardRefund;

[DataContract]
public class ValidateGiftCardRefundCommandResponse
{
    public ValidateGiftCardRefundCommandResponse(GiftCardRefundValidityModel giftCardRefundValidity)
    {
        GiftCardRefundValidity = giftCardRefundValidity;
    }

    private ValidateGiftCardRefundCommandResponse()
    {
    }

    [DataMember(Order = 1)]
    public GiftCardRefundValidityModel GiftCardRefundValidity { get; }
}
