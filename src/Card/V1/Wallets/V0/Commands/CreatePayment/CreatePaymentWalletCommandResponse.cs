/*
 * Wraps the CreatePaymentWalletInfo returned for a wallet payment; PaymentInfo is null until a
 * serializer or caller assigns it.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.CreatePayment;

[DataContract]
public class CreatePaymentWalletCommandResponse
{
    private CreatePaymentWalletCommandResponse()
    { }

    [DataMember(Order = 1)] public CreatePaymentWalletInfo PaymentInfo { get; set; } = null!;
}
