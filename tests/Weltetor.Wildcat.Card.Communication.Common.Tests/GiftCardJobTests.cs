/*
 * Round-trips every gift card command, query and response through the protobuf helpers in Wire, so
 * each message type is checked to keep all its public members, nested models included, after a
 * write and a read. Messages come from their public constructors or, where only setters exist,
 * from Wire.Create through a non-public constructor. The publish test passes receipt prints
 * through Receipts, whose static constructor registers TextOutput as an OutputBase subtype before
 * any print is written. The last test checks data-annotation rules on the draft command and uses
 * no wire at all.
 */
using System.ComponentModel.DataAnnotations;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.CreatePayment;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.Publish;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.Refund;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.UnPublish;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.UpdateDraftGiftCard;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.ValidateGiftCardRefund;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Models;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Queries.DetailByNumber;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Queries.GetActiveGiftCardsList;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Queries.GetGiftCardDetails;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Xunit;
using static Weltetor.Wildcat.Card.Communication.Common.Tests.Wire;

namespace Weltetor.Wildcat.Card.Communication.Common.Tests;

public class GiftCardJobTests
{
    /// <summary>
    /// Every member gets a non-default value, so a field that fails to cross keeps its default and
    /// the strict comparison fails; At(1) and At(31) give two different days.
    /// </summary>
    private static GiftCardModel GiftCard() => new(
        Guid.NewGuid(), "GC77", CardNumberTypes.QrCode, At(1), At(31), Money(50m), Money(12.5m), Guid.NewGuid(),
        Guid.NewGuid(), Guid.NewGuid(), "Terrace", GiftCardProviderTypes.External, true);

    /// <summary>
    /// Only the number varies, so DraftGiftCardNumberRules can feed bad numbers while the other
    /// arguments stay fixed.
    /// </summary>
    private static UpdateDraftGiftCardCommand Draft(string number) =>
        new(Guid.NewGuid(), Guid.NewGuid(), number, CardNumberTypes.QrCode, Money(50m));

    [Fact]
    public void UpdateDraftGiftCard() => AssertCrosses(Draft("GC77"));

    [Fact]
    public void PublishGiftCardsOfPaidCheck()
    {
        // The check carries two gift card items and two metadata rows, so the command's nested
        // lists are compared item by item.
        AssertCrosses(new PublishGiftCardCommand(Guid.NewGuid(), PaidCheck(ProductTypes.GiftCard), 1042, At(10)));
        var prints = Receipts.Prints();
        // The response is written and read back, then compared output by output: two prints with
        // two outputs each flatten to four tuples that must all match, each TextOutput's text
        // included.
        Receipts.AssertReadBack(prints, Read<PublishGiftCardCommandResponse>(new PublishGiftCardCommandResponse(prints)).Prints);
    }

    [Fact]
    public void UnPublishGiftCards() =>
        AssertCrosses(new UnPublishGiftCardCommand(Guid.NewGuid(), new List<Guid> { Guid.NewGuid(), Guid.NewGuid() }));

    [Fact]
    public void PayWithGiftCard()
    {
        AssertCrosses(new CreatePaymentCommand(Guid.NewGuid(), Guid.NewGuid(), Money(12.34m), Guid.NewGuid(), 1042, "4321"));
        AssertCrosses(new CreatePaymentCommandResponse(new CreatePaymentGiftCardInfo("tx-1")));
    }

    [Fact]
    public void RefundGiftCardPayment()
    {
        AssertCrosses(new RefundPaymentCommand(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), "tx-1", Guid.NewGuid(),
            "Returned", Money(12.34m), Guid.NewGuid(), Guid.NewGuid()));
        AssertCrosses(new RefundPaymentCommandResponse(new RefundPaymentGiftCardInfo("tx-2")));
    }

    [Fact]
    public void ValidateGiftCardRefund()
    {
        AssertCrosses(new ValidateGiftCardRefundCommand(Guid.NewGuid(), Guid.NewGuid(), Money(12.34m)));
        // The response model is built through its non-public constructor and setters, with only
        // Error set here.
        AssertCrosses(new ValidateGiftCardRefundCommandResponse(Create<GiftCardRefundValidityModel>(v =>
            v.Error = new GiftCardValidityErrorModel("EXPIRED", "The gift card has expired"))));
    }

    [Fact]
    public void GiftCardDetailByNumber()
    {
        AssertCrosses(new DetailGiftCardByNumberQuery(Guid.NewGuid(), "GC77", Guid.NewGuid(), GiftCardProviderTypes.External));
        AssertCrosses(new DetailGiftCardByNumberQueryResponse(GiftCard()));
    }

    [Fact]
    public void GiftCardDetailById()
    {
        AssertCrosses(new GetGiftCardDetailsQuery(Guid.NewGuid(), Guid.NewGuid()));
        AssertCrosses(new GetGiftCardDetailsQueryResponse(GiftCard()));
    }

    [Fact]
    public void ActiveGiftCards()
    {
        AssertCrosses(new GetActiveGiftCardsListQuery(Guid.NewGuid()));
        AssertCrosses(new GetActiveGiftCardsListQueryResponse(new List<Guid> { Guid.NewGuid(), Guid.NewGuid() }));
    }

    [Fact]
    public void DraftGiftCardNumberRules()
    {
        // Collects failures instead of throwing; validateAllProperties makes every property
        // attribute run, not only Required, so format rules are reached.
        static List<ValidationResult> Validate(object command)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(command, new ValidationContext(command), results, validateAllProperties: true);
            return results;
        }

        // AB-12 must yield exactly one result, the format message; Assert.Single fails on zero or
        // on two.
        Assert.Equal("Invalid gift card number format", Assert.Single(Validate(Draft("AB-12"))).ErrorMessage);
        // A null number yields a single result, the required one.
        Assert.Contains("required", Assert.Single(Validate(Draft(null!))).ErrorMessage);
        Assert.Empty(Validate(Draft("AB12")));
    }
}
