/*
 * Carries a wallet payment request: outlet, optional wallet, amount, tenant user, order number,
 * provider type, and the check and payment it belongs to. Values are set once through the
 * constructor and read through get-only properties. Their DataMember Order numbers fix each
 * member's place in the serialized form, so renumbering them changes what the other side reads.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.CreatePayment;

[DataContract]
public class CreatePaymentWalletCommand
{
    public CreatePaymentWalletCommand(
        Guid outletId,
        Guid? walletId,
        MoneyModel payment,
        Guid tenantUserId,
        long orderNumber,
        WalletProviderTypes walletProviderType,
        Guid checkId,
        Guid paymentId)
    {
        OutletId = outletId;
        WalletId = walletId;
        Payment = payment;
        TenantUserId = tenantUserId;
        OrderNumber = orderNumber;
        WalletProviderType = walletProviderType;
        CheckId = checkId;
        PaymentId = paymentId;
    }

    // For Serialization
    private CreatePaymentWalletCommand() { }

    [DataMember(Order = 1)] public Guid OutletId { get; }
    /// <summary>
    /// Nullable, so a payment request can be built without naming a wallet.
    /// </summary>
    [DataMember(Order = 2)] public Guid? WalletId { get; }
    [DataMember(Order = 3)] public MoneyModel Payment { get; }
    [DataMember(Order = 4)] public Guid TenantUserId { get; }
    [DataMember(Order = 5)] public long OrderNumber { get; }
    [DataMember(Order = 6)] public WalletProviderTypes WalletProviderType { get; }
    [DataMember(Order = 7)] public Guid CheckId { get; }
    [DataMember(Order = 8)] public Guid PaymentId { get; }
}
