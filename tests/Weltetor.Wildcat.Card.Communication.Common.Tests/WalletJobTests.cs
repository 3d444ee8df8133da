/*
 * Round-trips every wallet command, query and response through Wire's protobuf helpers, checking
 * that each public member, nested lists, dictionaries and byte arrays included, comes back equal.
 * Shared models come from small builders such as ListItem, Items, Page and Wallet, and response
 * models without public constructors are filled by Wire.Create through setters. A nested
 * TopUpPayload is registered as a QR payload type on the default type model before any test runs,
 * so WalletQr can read it back as its own type. Two tests write a gift card model and read it as
 * its wallet counterpart, checking that both share a wire layout.
 */
using System.Runtime.Serialization;
using ProtoBuf.Meta;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.Publish;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Models;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.CreateDraft;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.CreatePayment;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.ManageWalletLinks;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.Publish;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.Refund;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.TopUp;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.UnPublish;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.UpdateDiscount;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.UpdateDraft;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.ValidateWalletRefund;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.GetWalletList;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.ListByDiscountId;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.ListTenantWallets;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.Qr;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.WalletDetailById;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.WalletDetailByNumber;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Xunit;
using static Weltetor.Wildcat.Card.Communication.Common.Tests.Wire;

namespace Weltetor.Wildcat.Card.Communication.Common.Tests;

public class WalletJobTests
{
    // The server's own QR payload, registered on both sides as the server and its clients do.
    [DataContract]
    public class TopUpPayload : IQrPayloadModel
    {
        /// <summary>
        /// Member orders 1 and 2 are the protobuf field numbers, so reordering them changes the
        /// wire layout.
        /// </summary>
        [DataMember(Order = 1)] public string Url { get; set; } = null!;
        [DataMember(Order = 2)] public decimal Amount { get; set; }
    }

    /// <summary>
    /// Tag 100 registers TopUpPayload as a subtype of IQrPayloadModel; the static constructor runs
    /// before the first test instance is made. Receipts also uses tag 100, but on OutputBase, so
    /// the two do not collide.
    /// </summary>
    static WalletJobTests() => RuntimeTypeModel.Default[typeof(IQrPayloadModel)].AddSubType(100, typeof(TopUpPayload));

    /// <summary>
    /// Only the number and balance vary, so the two items from Items differ in more than their ids.
    /// </summary>
    private static WalletListItemModel ListItem(string number, decimal balance) => new(
        Guid.NewGuid(), Guid.NewGuid(), number, WalletNumberTypes.QrCode, At(1), At(31), Guid.NewGuid(), Money(balance),
        true, Guid.NewGuid(), "Wildcat Bar", Guid.NewGuid(), "Terrace", "#ff8800", "Ann", "Lee", "ann@example.org");

    private static List<WalletListItemModel> Items() => new() { ListItem("WAL42", 80m), ListItem("WAL43", 5.5m) };

    /// <summary>
    /// Count 32 and Offset 20 are set through setters on a non-public constructor; both must
    /// survive the round trip.
    /// </summary>
    private static PagedResponseMetaData Page() => Create<PagedResponseMetaData>(m => { m.Count = 32; m.Offset = 20; });

    /// <summary>
    /// The trailing byte array 1, 2, 3 is compared element by element by the strict equivalence
    /// check.
    /// </summary>
    private static WalletModel Wallet() => new(
        Guid.NewGuid(), Guid.NewGuid(), "WAL42", WalletNumberTypes.QrCode, At(1), At(31), Guid.NewGuid(), Money(80m),
        true, Guid.NewGuid(), "Wildcat Bar", Guid.NewGuid(), "Terrace", "Staff 10%", Guid.NewGuid(), "#ff8800",
        "Ann", "Lee", "ann@example.org", new byte[] { 1, 2, 3 });

    [Fact]
    public void CreateDraftWallet()
    {
        AssertCrosses(new CreateDraftWalletCommand(Guid.NewGuid(), "WAL42", WalletNumberTypes.QrCode));
        AssertCrosses(new CreatedResponse(Guid.NewGuid()));
    }

    [Fact]
    public void UpdateDraftWallet() =>
        AssertCrosses(new UpdateDraftWalletCommand(Guid.NewGuid(), Guid.NewGuid(), "WAL42", WalletNumberTypes.QrCode));

    [Fact]
    public void PublishWalletsOfPaidCheck()
    {
        // PaidCheck with the wallet product type gives two wallet items, so the command's nested
        // check is compared in full.
        AssertCrosses(new PublishWalletCommand(Guid.NewGuid(), PaidCheck(ProductTypes.Wallet), 1042, At(10)));
        var prints = Receipts.Prints();
        // A gift card publish response is written and read as the wallet one, so this checks that
        // both carry their prints under the same field layout; the flattened outputs must then
        // match.
        Receipts.AssertReadBack(prints, Read<PublishWalletCommandResponse>(new PublishGiftCardCommandResponse(prints)).Prints!);
    }

    [Fact]
    public void UnPublishWallets() =>
        AssertCrosses(new UnPublishWalletsCommand(Guid.NewGuid(), new List<Guid> { Guid.NewGuid(), Guid.NewGuid() }));

    [Fact]
    public void PayWithWallet()
    {
        AssertCrosses(new CreatePaymentWalletCommand(Guid.NewGuid(), Guid.NewGuid(), Money(12.34m), Guid.NewGuid(), 1042,
            WalletProviderTypes.External, Guid.NewGuid(), Guid.NewGuid()));
        // The response has no public constructor, so Create fills it through setters, including a
        // failure code alongside the transaction id.
        AssertCrosses(Create<CreatePaymentWalletCommandResponse>(r => r.PaymentInfo = Create<CreatePaymentWalletInfo>(i =>
        {
            i.TransactionId = "tx-1";
            i.WalletType = WalletProviderTypes.External;
            i.FailureCode = "LOW_BALANCE";
        })));
    }

    [Fact]
    public void RefundWalletPayment()
    {
        AssertCrosses(new RefundPaymentWalletCommand(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), "tx-1",
            "Returned", Money(12.34m), "ext-9", WalletProviderTypes.External));
        AssertCrosses(Create<RefundPaymentWalletCommandResponse>(r =>
            r.PaymentInfo = Create<RefundPaymentWalletInfo>(i => i.TransactionId = "tx-2")));
    }

    [Fact]
    public void ValidateWalletRefund()
    {
        AssertCrosses(new ValidateWalletRefundCommand(Guid.NewGuid(), Guid.NewGuid()));
        // A gift card error model is written and read as the wallet error model: its code and
        // reason must land in ErrorCode and InvalidReason.
        var error = Read<WalletValidityErrorModel>(new GiftCardValidityErrorModel("EXPIRED", "The wallet has expired"));
        Assert.Equal(("EXPIRED", "The wallet has expired"), (error.ErrorCode, error.InvalidReason));
        // The converted error is reused inside the wallet refund validity response and must cross
        // again unchanged.
        AssertCrosses(Create<ValidateWalletRefundCommandResponse>(r =>
            r.WalletRefundValidity = Create<WalletRefundValidityModel>(v => v.Error = error)));
    }

    [Fact]
    public void TopUpWallet()
    {
        AssertCrosses(new TopUpWalletCommand(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Money(20m),
            WalletProviderTypes.External));
        AssertCrosses(Create<TopUpWalletCommandResponse>(r => r.TopUpInfo = Create<TopUpWalletInfo>(i =>
        {
            i.TransactionId = "tx-3";
            i.User = "cashier";
        })));
    }

    [Fact]
    public void LinkWallets() => AssertCrosses(new ManageWalletLinksCommand(Guid.NewGuid(), Guid.NewGuid(), "WAL43"));

    [Fact]
    public void MoveWalletsToAnotherDiscount() =>
        AssertCrosses(new UpdateDiscountCommand(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid()));

    [Fact]
    public void ListWallets()
    {
        // The filter maps each key to an array of values, and strict equivalence compares every
        // array, including outlet's two values, along with the paging, order and search members
        // set by the initializer.
        AssertCrosses(new ListWalletsQuery(new Dictionary<string, string[]>
        {
            ["isActive"] = new[] { "true" },
            ["outlet"] = new[] { "Terrace", "Bar" }
        }) { Offset = 20, Limit = 10, Order = "balance desc", Search = "Lee" });
        AssertCrosses(Create<ListWalletsQueryResponse>(r =>
        {
            r.Items = Items();
            r.Meta = Page();
        }));
    }

    [Fact]
    public void ListDiscountWallets()
    {
        // Offset and limit pass through the constructor while Search is set by the initializer;
        // all three must cross.
        AssertCrosses(new ListWalletsByDiscountIdQuery(Guid.NewGuid(), Guid.NewGuid(), offset: 20, limit: 10) { Search = "Lee" });
        AssertCrosses(Create<ListWalletsByDiscountIdQueryResponse>(r =>
        {
            r.Items = Items();
            r.Meta = Page();
        }));
    }

    [Fact]
    public void ListTenantWallets()
    {
        // Unlike ListWalletsQuery, the filter here is set through the Filter property rather than
        // the constructor.
        AssertCrosses(new ListTenantWalletsQuery(Guid.NewGuid())
        {
            Offset = 20,
            Limit = 10,
            Order = "soldDate desc",
            Filter = new Dictionary<string, string[]> { ["isActive"] = new[] { "true" }, ["outlet"] = new[] { "Terrace", "Bar" } }
        });
        AssertCrosses(Create<ListTenantWalletsQueryResponse>(r =>
        {
            r.Items = Items();
            r.Meta = Page();
        }));
    }

    [Fact]
    public void WalletQr()
    {
        AssertCrosses(new WalletsQrQuery(WalletProviderTypes.External, Guid.NewGuid(), 20m, Guid.NewGuid(), Guid.NewGuid(),
            WalletQrTypes.TopUp));
        WalletsQrQueryResponse Response(IQrPayloadModel payload) => Create<WalletsQrQueryResponse>(r =>
            r.QrInfo = Create<WalletsQrQueryInfo>(i => { i.QrCode = new byte[] { 7, 8, 9 }; i.Payload = payload; }));

        // A client that registers no payload type still reads the QR image.
        var imageOnly = Read<WalletsQrQueryResponse>(Response(null!), RuntimeTypeModel.Create());
        Assert.Equal(new byte[] { 7, 8, 9 }, imageOnly.QrInfo.QrCode);
        Assert.Null(imageOnly.QrInfo.Payload);

        // The default model knows TopUpPayload through the static constructor, so the payload
        // comes back as that exact type with its URL and 20 amount.
        var response = Read<WalletsQrQueryResponse>(Response(new TopUpPayload { Url = "https://pay.example.org/qr/1", Amount = 20m }));
        Assert.Equal(new byte[] { 7, 8, 9 }, response.QrInfo.QrCode);
        var payload = Assert.IsType<TopUpPayload>(response.QrInfo.Payload);
        Assert.Equal(("https://pay.example.org/qr/1", 20m), (payload.Url, payload.Amount));
    }

    [Fact]
    public void WalletDetailById()
    {
        AssertCrosses(new DetailWalletQuery(Guid.NewGuid(), Guid.NewGuid()));
        AssertCrosses(Create<DetailWalletQueryResponse>(r => r.Wallet = Wallet()));
    }

    [Fact]
    public void WalletDetailByNumber()
    {
        AssertCrosses(new DetailWalletByNumberQuery(Guid.NewGuid(), "WAL42", WalletNumberTypes.QrCode));
        // As with the id query, the whole wallet model, byte array included, must cross.
        AssertCrosses(Create<DetailWalletByNumberQueryRespnose>(r => r.Wallet = Wallet()));
    }
}
