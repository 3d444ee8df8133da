/*
 * Refund result holding only a transaction id, which stays null until assigned despite its
 * non-nullable type.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.Refund;

[DataContract]
public class RefundPaymentWalletInfo
{
    private RefundPaymentWalletInfo() { }

    [DataMember(Order = 1)] public string TransactionId { get; set; } = null!;
}
