using ProtoBuf.Meta;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Checks.Sales;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;
using Xunit;

namespace Weltetor.Wildcat.Card.Communication.Common.Tests;

// Puts messages on the wire the way the service and its clients do, and builds the shared parts of them.
internal static class Wire
{
    /// <summary>
    /// Writes with one model and reads as T, which may differ from the written type. Uses the
    /// default model unless another is given.
    /// </summary>
    public static T Read<T>(object written, TypeModel? model = null)
    {
        model ??= RuntimeTypeModel.Default;
        using var stream = new MemoryStream();
        model.Serialize(stream, written);
        // Rewind, or the read starts at the end of the stream and returns an empty message.
        stream.Position = 0;
        return model.Deserialize<T>(stream);
    }

    // Writes the message, reads it back and asserts every public member, nested ones included.
    public static void AssertCrosses<T>(T message) where T : class
    {
        var readBack = Read<T>(message);
        // A reader that returned the same instance would make the equivalence check pass
        // trivially.
        Assert.NotSame(message, readBack);
        Assert.Equivalent(message, readBack, strict: true);
    }

    // Messages whose constructor is private are filled by the server through their setters.
    public static T Create<T>(Action<T> fill)
    {
        // nonPublic allows a private parameterless constructor. A type without any parameterless
        // constructor makes this throw.
        var message = (T)Activator.CreateInstance(typeof(T), nonPublic: true)!;
        fill(message);
        return message;
    }

    public static MoneyModel Money(decimal amount) => new(amount, "EUR");

    /// <summary>
    /// The day must be 1 to 31. December has 31 days, so At(31) is valid.
    /// </summary>
    public static DateTime At(int day) => new(2026, 12, day, 9, 30, 0, DateTimeKind.Utc);

    public static CheckModel PaidCheck(ProductTypes soldType)
    {
        var checkId = Guid.NewGuid();
        // Both items share the sold product type, so one check serves gift card and wallet
        // publishing. The second amount is price / 10: 50 gives 5, and 25.5 gives 2.55.
        CheckItemModel Item(string name, int position, decimal price) => new(
            Guid.NewGuid(),
            new OrderedProduct(Guid.NewGuid(), name, soldType, Guid.NewGuid(), name + " 50", VariantTypes.Bottle, true,
                Guid.NewGuid(), "Cards", 1.5m, true, true, "P-" + position, "V-" + position, new SortPosition(position)),
            Money(price),
            Money(price / 10),
            CheckItemStatuses.Cancelled);
        return new CheckModel(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(),
            new List<CheckItemModel> { Item("First card", 1, 50m), Item("Second card", 2, 25.5m) },
            new List<CheckMetaDataModel>
            {
                new(Guid.NewGuid(), checkId, Guid.NewGuid(), "{\"recipient\":\"Ann\"}"),
                new(Guid.NewGuid(), checkId, Guid.NewGuid(), "{\"table\":7}")
            });
    }
}
