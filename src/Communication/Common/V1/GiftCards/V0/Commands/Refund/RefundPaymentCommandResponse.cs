/*
 * Returns the outcome of a refund as one RefundPaymentGiftCardInfo, which carries the transaction
 * id.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.Refund;

[DataContract]
public class RefundPaymentCommandResponse
{
    public RefundPaymentCommandResponse(RefundPaymentGiftCardInfo paymentInfo)
    {
        PaymentInfo = paymentInfo;
    }

    private RefundPaymentCommandResponse()
    {
    }

    [DataMember(Order = 1)]
    public RefundPaymentGiftCardInfo PaymentInfo { get; set; }
}
