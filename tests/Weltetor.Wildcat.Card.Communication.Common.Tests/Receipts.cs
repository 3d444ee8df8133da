using System.Runtime.Serialization;
using ProtoBuf.Meta;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Printing;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing;
using Xunit;

namespace Weltetor.Wildcat.Card.Communication.Common.Tests;

// A caller's own print output, registered on both sides as the service and its clients do.
[DataContract]
public class TextOutput : OutputBase
{
    public TextOutput(OutputTypes outputType, bool isEndOfLine, string text) : base(outputType, isEndOfLine)
    {
        Text = text;
    }

    /// <summary>
    /// Parameterless constructor for the serializer to create the object when reading.
    /// </summary>
    private TextOutput() : base(OutputTypes.Text, false)
    {
    }

    [DataMember(Order = 1)] public string Text { get; set; } = null!;
}

// The receipts that the publish jobs return.
internal static class Receipts
{
    /// <summary>
    /// Tag 100 must match on writer and reader. The static constructor runs before Prints or
    /// AssertReadBack, so the default model knows the subtype before any print is written.
    /// </summary>
    static Receipts() => RuntimeTypeModel.Default[typeof(OutputBase)].AddSubType(100, typeof(TextOutput));

    public static List<Print> Prints()
    {
        // Each copy mixes both end-of-line flags and two output kinds, so a flag or kind lost on
        // the wire makes the comparison fail.
        Print Copy(string type) => new(new List<OutputBase>
        {
            new TextOutput(OutputTypes.QrCode, false, "GC77"),
            new TextOutput(OutputTypes.Barcode, true, "WAL42")
        }, type, true, true);
        return new List<Print> { Copy("Customer"), Copy("Merchant") };
    }

    // Every print read back with exactly its outputs, in order.
    public static void AssertReadBack(List<Print> written, IEnumerable<Print> readBack)
    {
        // The cast throws for any output that is not a TextOutput, so only prints built like those
        // from Prints can be compared.
        static IEnumerable<(string, bool, bool, OutputTypes, bool, string)> Lines(IEnumerable<Print> prints) =>
            prints.SelectMany(p => p.Output.Select(o =>
                (p.Type, p.OpenCashBox, p.MakeBuzzerSound, o.OutputType, o.IsEndOfLine, ((TextOutput)o).Text)));

        Assert.Equal(Lines(written), Lines(readBack));
    }
}
