/*
 * Carries a single transaction id as data contract member 1.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.CreatePayment;

[DataContract]
public class CreatePaymentGiftCardInfo
{
    /// <summary>
    /// Leaves TransactionId null until it is set, for example when a serializer fills it in.
    /// </summary>
    public CreatePaymentGiftCardInfo()
    {
    }

    public CreatePaymentGiftCardInfo(string transactionId)
    {
        TransactionId = transactionId;
    }

    [DataMember(Order = 1)]
    public string TransactionId { get; set; }
}
