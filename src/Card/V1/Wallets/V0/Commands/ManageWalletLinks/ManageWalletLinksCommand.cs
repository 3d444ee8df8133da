/*
 * Names a wallet, its outlet and the wallet number to link with it. Unlike most commands here, its
 * properties have public setters, so they can still be changed after construction.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.ManageWalletLinks;

[DataContract]
public class ManageWalletLinksCommand
{
    public ManageWalletLinksCommand(
        Guid outletId,
        Guid walletId,
        string linkingWalletNumber)
    {
        OutletId = outletId;
        WalletId = walletId;
        LinkingWalletNumber = linkingWalletNumber;
    }

    // For serialization
    private ManageWalletLinksCommand() { }

    [DataMember(Order = 1)] public Guid OutletId { get; set; }
    [DataMember(Order = 2)] public Guid WalletId { get; set; }
    [DataMember(Order = 3)] public string LinkingWalletNumber { get; set; } = null!;
}
