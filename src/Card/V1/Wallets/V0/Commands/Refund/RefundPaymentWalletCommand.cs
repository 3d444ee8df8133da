/*
 * Request to refund a wallet payment: tenant, outlet, optional wallet and order ids, the
 * transaction id, a message, the amount, an external reference and the provider type. All values
 * come through the constructor and are read-only afterwards. The private parameterless constructor
 * leaves every property at its default, with the strings and RefundAmount null.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.Refund;

[DataContract]
public class RefundPaymentWalletCommand
{
    public RefundPaymentWalletCommand(
        Guid tenantId,
        Guid? walletId,
        Guid outletId,
        Guid? orderId,
        string transactionId,
        string message,
        MoneyModel refundAmount,
        string externalRefundReference,
        WalletProviderTypes walletProviderType)
    {
        TenantId = tenantId;
        WalletId = walletId;
        OutletId = outletId;
        OrderId = orderId;
        TransactionId = transactionId;
        Message = message;
        RefundAmount = refundAmount;
        ExternalRefundReference = externalRefundReference;
        WalletProviderType = walletProviderType;
    }

    private RefundPaymentWalletCommand() { }

    [DataMember(Order = 1)] public Guid TenantId { get; }
    /// <summary>
    /// Nullable together with OrderId, so a refund may name neither a wallet nor an order.
    /// </summary>
    [DataMember(Order = 2)] public Guid? WalletId { get; }
    [DataMember(Order = 3)] public Guid OutletId { get; }
    [DataMember(Order = 4)] public Guid? OrderId { get; }
    [DataMember(Order = 5)] public string TransactionId { get; }
    [DataMember(Order = 6)] public string Message { get; }
    /// <summary>
    /// Unlike the plain decimal in WalletsQrQuery, the refund amount here is a MoneyModel.
    /// </summary>
    [DataMember(Order = 7)] public MoneyModel RefundAmount { get; }
    [DataMember(Order = 8)] public string ExternalRefundReference { get; }
    [DataMember(Order = 9)] public WalletProviderTypes WalletProviderType { get; }
}
