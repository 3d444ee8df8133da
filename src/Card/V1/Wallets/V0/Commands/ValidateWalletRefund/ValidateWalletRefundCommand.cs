/*
 * Request naming the tenant and the wallet whose refund validity is checked; both ids are required
 * and read-only after construction.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.ValidateWalletRefund;

[DataContract]
public class ValidateWalletRefundCommand
{
    public ValidateWalletRefundCommand(Guid tenantId, Guid walletId)
    {
        TenantId = tenantId;
        WalletId = walletId;
    }

    // For serialization
    private ValidateWalletRefundCommand() { }

    [DataMember(Order = 1)] public Guid TenantId { get; }
    [DataMember(Order = 2)] public Guid WalletId { get; }
}
