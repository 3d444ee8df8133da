/*
 * Request updating a draft within an outlet with a wallet number and its WalletNumberType, all set
 * once through the constructor.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.UpdateDraft;

[DataContract]
public class UpdateDraftWalletCommand
{
    public UpdateDraftWalletCommand(
        Guid draftId,
        Guid outletId,
        string walletNumber,
        WalletNumberTypes walletNumberType)
    {
        DraftId = draftId;
        OutletId = outletId;
        WalletNumber = walletNumber;
        WalletNumberType = walletNumberType;
    }

    // For Serialization
    private UpdateDraftWalletCommand() { }

    [DataMember(Order = 1)] public Guid DraftId { get; }
    [DataMember(Order = 2)] public Guid OutletId { get; }
    [DataMember(Order = 3)] public string WalletNumber { get; }
    /// <summary>
    /// The number and its type travel as a pair, the same pairing that DetailWalletByNumberQuery
    /// uses.
    /// </summary>
    [DataMember(Order = 4)] public WalletNumberTypes WalletNumberType { get; }
}
