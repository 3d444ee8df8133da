// A point-of-sale client: builds a wallet payment and a gift card draft update, checks the gift card
// command's rules, and puts each valid message on the wire with protobuf-net.
using System.ComponentModel.DataAnnotations;
using ProtoBuf;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.UpdateDraftGiftCard;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.CreatePayment;
using Weltetor.Wildcat.Domain.Abstractions.Enums;

// One outlet id is shared by the wallet payment and every gift card draft, so all messages name
// the same outlet.
var outletId = Guid.NewGuid();

var payment = new CreatePaymentWalletCommand(outletId, Guid.NewGuid(), new MoneyModel(12.50m, "EUR"), Guid.NewGuid(),
    1042, WalletProviderTypes.Internal, Guid.NewGuid(), Guid.NewGuid());
var sentPayment = RoundTrip(payment);
Console.WriteLine($"Wallet payment read back: outlet {sentPayment.OutletId}, wallet {sentPayment.WalletId}, " +
    $"{sentPayment.Payment.Amount} {sentPayment.Payment.CurrencyCode}, order {sentPayment.OrderNumber}, " +
    $"provider {sentPayment.WalletProviderType}, check {sentPayment.CheckId}, payment {sentPayment.PaymentId}");

// Each number gets its own draft, and only a draft that passes validation goes on the wire.
foreach (var number in new[] { "AB-12", "AB12" })
{
    var draft = new UpdateDraftGiftCardCommand(outletId, Guid.NewGuid(), number, CardNumberTypes.Barcode,
        new MoneyModel(50m, "EUR"));
    var errors = new List<ValidationResult>();
    // Passing validateAllProperties: true makes the validator check every attribute on each
    // property; without it, only [Required] rules would be checked.
    if (!Validator.TryValidateObject(draft, new ValidationContext(draft), errors, validateAllProperties: true))
    {
        Console.WriteLine($"Gift card number {number} refused: {string.Join("; ", errors.Select(e => e.ErrorMessage))}");
        // A refused draft is reported and skipped, so it never reaches RoundTrip.
        continue;
    }

    var sentDraft = RoundTrip(draft);
    Console.WriteLine($"Gift card draft read back: draft {sentDraft.DraftId}, number {sentDraft.GiftCardNumber} " +
        $"({sentDraft.GiftCardNumberType}), {sentDraft.Amount.Amount} {sentDraft.Amount.CurrencyCode}");
}

// Serializes with protobuf-net into memory, reports the byte count, then reads back a new
// instance, so the printed values show what survives the wire.
static T RoundTrip<T>(T message)
{
    using var stream = new MemoryStream();
    Serializer.Serialize(stream, message);
    Console.WriteLine($"{typeof(T).Name}: {stream.Length} bytes on the wire");
    // Serialize leaves the position at the end, so without this rewind Deserialize would read an
    // empty stream.
    stream.Position = 0;
    return Serializer.Deserialize<T>(stream);
}
