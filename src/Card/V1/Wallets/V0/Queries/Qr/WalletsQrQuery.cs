/*
 * Request for a wallet QR code tied to a tenant, check and payment, giving the provider, an amount
 * and a WalletQrTypes value.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.Qr;

[DataContract]
public class WalletsQrQuery
{
    public WalletsQrQuery(WalletProviderTypes walletProviderType,
        Guid tenantId,
        decimal amount,
        Guid checkId,
        Guid paymentId,
        WalletQrTypes type)
    {
        WalletProviderType = walletProviderType;
        TenantId = tenantId;
        Amount = amount;
        CheckId = checkId;
        PaymentId = paymentId;
        Type = type;
    }

    private WalletsQrQuery()
    { }

    /// <summary>
    /// Settable, unlike the get-only properties of most commands here.
    /// </summary>
    [DataMember(Order = 1)] public WalletProviderTypes WalletProviderType { get; set; }
    [DataMember(Order = 2)] public Guid TenantId { get; set; }
    /// <summary>
    /// A plain decimal with no currency, unlike the MoneyModel amounts in the wallet commands.
    /// </summary>
    [DataMember(Order = 3)] public decimal Amount { get; set; }
    [DataMember(Order = 4)] public Guid CheckId { get; set; }
    [DataMember(Order = 5)] public Guid PaymentId { get; set; }
    [DataMember(Order = 6)] public WalletQrTypes Type  { get; set; }
}
