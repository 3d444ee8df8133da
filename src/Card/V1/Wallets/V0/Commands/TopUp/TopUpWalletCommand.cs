/*
 * Request to top up a wallet for a given outlet, check and payment, carrying the total amount and
 * the provider type.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.TopUp;

[DataContract]
public class TopUpWalletCommand
{
    public TopUpWalletCommand(Guid outletId,
        Guid checkId,
        Guid paymentId,
        MoneyModel totalAmount,
        WalletProviderTypes walletProviderType)
    {
        // Assignment order differs from the parameter list but has no effect, since each property
        // is set exactly once.
        TotalAmount = totalAmount;
        CheckId = checkId;
        PaymentId = paymentId;
        WalletProviderType = walletProviderType;
        OutletId = outletId;
    }

    // For Serialization
    private TopUpWalletCommand() { }

    /// <summary>
    /// Order numbers follow the constructor's parameter order, not the assignment order above.
    /// </summary>
    [DataMember(Order = 1)] public Guid OutletId { get; }
    [DataMember(Order = 2)] public Guid CheckId { get; }
    [DataMember(Order = 3)] public Guid PaymentId { get; }
    [DataMember(Order = 4)] public MoneyModel TotalAmount { get; }
    [DataMember(Order = 5)] public WalletProviderTypes WalletProviderType { get; }
}
