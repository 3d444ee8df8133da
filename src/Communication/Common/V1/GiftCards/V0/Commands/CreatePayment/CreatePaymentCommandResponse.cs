/*
 * Wraps the gift card details returned after a payment in one member. PaymentInfo stays null when
 * the private constructor is used and nothing sets it.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.CreatePayment;

[DataContract]
public class CreatePaymentCommandResponse
{
    public CreatePaymentCommandResponse(CreatePaymentGiftCardInfo paymentInfo)
    {
        PaymentInfo = paymentInfo;
    }

    private CreatePaymentCommandResponse()
    {
    }
    
    [DataMember(Order = 1)]
    public CreatePaymentGiftCardInfo PaymentInfo { get; set; }
}
