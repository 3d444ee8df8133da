/*
 * Error detail used by WalletRefundValidityModel: a code and a reason string, both get-only and
 * initialised to null.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;

[DataContract]
public class WalletValidityErrorModel
{
    // For Serialization
    private WalletValidityErrorModel() { }

    [DataMember(Order = 1)] public string ErrorCode { get; } = null!;
    [DataMember(Order = 2)] public string InvalidReason { get; } = null!;
}
