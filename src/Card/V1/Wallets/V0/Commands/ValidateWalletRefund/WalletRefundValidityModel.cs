/*
 * Outcome of a refund check: an IsValid flag and an optional WalletValidityErrorModel.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.ValidateWalletRefund;

[DataContract]
public class WalletRefundValidityModel
{
    private WalletRefundValidityModel() { }

    [DataMember(Order = 1)] public bool IsValid { get; set; }
    /// <summary>
    /// Nullable, so a result may carry no error object.
    /// </summary>
    [DataMember(Order = 2)] public WalletValidityErrorModel? Error { get; set; }
}
