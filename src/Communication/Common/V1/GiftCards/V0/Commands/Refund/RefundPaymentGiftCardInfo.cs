/*
 * Holds the transaction id reported for a refund. The public parameterless constructor leaves
 * TransactionId null until it is set.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.Refund;

[DataContract]
public class RefundPaymentGiftCardInfo
{
    public RefundPaymentGiftCardInfo()
    {
        
    }

    public RefundPaymentGiftCardInfo(string transactionId)
    {
        TransactionId = transactionId;
    }
    
    [DataMember(Order = 1)]
    public string TransactionId { get; set; }
}
