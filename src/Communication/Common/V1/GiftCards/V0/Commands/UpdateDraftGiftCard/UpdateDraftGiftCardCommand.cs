/*
 * Changes a draft gift card at an outlet: its number, the number type and the amount. Every member
 * is get-only and is filled only by the public constructor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Domain.Abstractions.Enums;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.UpdateDraftGiftCard;

[DataContract]
public class UpdateDraftGiftCardCommand
{
    public UpdateDraftGiftCardCommand(
        Guid outletId,
        Guid draftId,
        string giftCardNumber,
        CardNumberTypes giftCardNumberType,
        MoneyModel amount)
    {
        OutletId = outletId;
        DraftId = draftId;
        GiftCardNumber = giftCardNumber;
        GiftCardNumberType = giftCardNumberType;
        Amount = amount;
    }

    private UpdateDraftGiftCardCommand()
    {
    }

    [Required]
    [DataMember(Order = 1)]
    public Guid OutletId { get; }

    [Required]
    [DataMember(Order = 2)]
    public Guid DraftId { get; }

    /// <summary>
    /// RegularExpressionAttribute must match the whole string, so "AB12" passes while "AB-12" or
    /// "AB 12" fail. A null number skips the pattern but fails Required, which also rejects empty
    /// or whitespace-only strings.
    /// </summary>
    [Required]
    [RegularExpression("[a-zA-Z0-9]+", ErrorMessage = "Invalid gift card number format")]
    [DataMember(Order = 3)]
    public string GiftCardNumber { get; }

    [Required]
    [DataMember(Order = 4)]
    public CardNumberTypes GiftCardNumberType { get; }

    [Required]
    [DataMember(Order = 5)]
    public MoneyModel Amount { get; }
}
