/*
 * Result details of a wallet payment: a transaction id, the provider type and an optional failure
 * code.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.CreatePayment;

[DataContract]
public class CreatePaymentWalletInfo
{
    private CreatePaymentWalletInfo()
    { }

    [DataMember(Order = 1)] public string TransactionId { get; set; } = null!;
    [DataMember(Order = 2)] public WalletProviderTypes WalletType { get; set; }
    /// <summary>
    /// Nullable, so a result may carry no failure code at all.
    /// </summary>
    [DataMember(Order = 3)] public string? FailureCode { get; set; }
}
