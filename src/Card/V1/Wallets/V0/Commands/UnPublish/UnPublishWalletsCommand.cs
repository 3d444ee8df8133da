/*
 * Request naming a tenant and a list of wallet ids.
 */
using System.Runtime.Serialization;
namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.UnPublish;

[DataContract]
public class UnPublishWalletsCommand
{
    public UnPublishWalletsCommand(Guid tenantId, List<Guid> walletIds)
    {
        TenantId = tenantId;
        // Stores the caller's list reference, not a copy, so later changes to that list show up in
        // the command.
        WalletIds = walletIds;
    }
    // For serialization
    private UnPublishWalletsCommand()
    {
    }
    [DataMember(Order = 1)]
    public Guid TenantId { get; }

    [DataMember(Order = 2)]
    public List<Guid> WalletIds { get; }
}
