/*
 * Reply to a refund request wrapping RefundPaymentWalletInfo; PaymentInfo is null until it is
 * assigned.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.Refund;

[DataContract]
public class RefundPaymentWalletCommandResponse
{
    private RefundPaymentWalletCommandResponse()
    { }

    [DataMember(Order = 1)] public RefundPaymentWalletInfo PaymentInfo { get; set; } = null!;
}
