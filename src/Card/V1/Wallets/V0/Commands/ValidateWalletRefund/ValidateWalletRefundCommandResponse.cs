/*
 * Reply to ValidateWalletRefundCommand holding a WalletRefundValidityModel, which is null until a
 * serializer or caller assigns it.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.ValidateWalletRefund;

[DataContract]
public class ValidateWalletRefundCommandResponse
{
    private ValidateWalletRefundCommandResponse() { }

    [DataMember(Order = 1)] public WalletRefundValidityModel WalletRefundValidity { get; set; } = null!;
}
