/*
 * Asks to create a draft wallet at an outlet with a wallet number and a number type. The members
 * are get-only and set only by the public constructor. None carries Required, so no
 * DataAnnotations check applies to them.
 */
using System;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Domain.Abstractions.Enums;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.CreateDraft;

[DataContract]
public class CreateDraftWalletCommand
{
    public CreateDraftWalletCommand(Guid outletId, string walletNumber, WalletNumberTypes walletNumberType)
    {
        OutletId = outletId;
        WalletNumber = walletNumber;
        WalletNumberType = walletNumberType;
    }

    private CreateDraftWalletCommand()
    {
    }

    [DataMember(Order = 1)]
    public Guid OutletId { get; }

    [DataMember(Order = 2)]
    public string WalletNumber { get; }

    [DataMember(Order = 3)]
    public WalletNumberTypes WalletNumberType { get; }
}
