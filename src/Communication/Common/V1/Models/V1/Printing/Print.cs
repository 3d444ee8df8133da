/*
 * Describes one print job: a collection of output elements, a type string, and flags to open the
 * cash box and to sound the buzzer.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Printing;

[DataContract]
public class Print
{
    /// <summary>
    /// The serialized output list lives in this private field, and Output exposes it read-only. The
    /// list given to the constructor is stored by reference, so the caller can still change its
    /// contents.
    /// </summary>
    [DataMember(Order = 1)]
    private readonly IReadOnlyCollection<OutputBase> _output;

    public Print(List<OutputBase> output, string type, bool openCashBox, bool makeBuzzerSound)
    {
        _output = output;
        Type = type;
        OpenCashBox = openCashBox;
        MakeBuzzerSound = makeBuzzerSound;
    }

    private Print()
    {
    }

    [DataMember(Order = 2)]
    public string Type { get; }

    [DataMember(Order = 3)]
    public bool OpenCashBox { get; }

    [DataMember(Order = 4)]
    public bool MakeBuzzerSound { get; }

    public IReadOnlyCollection<OutputBase> Output => _output;
}
