/*
 * Wraps an integer position as a data contract value object.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

[DataContract]
public class SortPosition
{
    public SortPosition(int value)
    {
        Value = value;
    }

    /// <summary>
    /// Kept private so outside code must supply a value; Value stays 0 here.
    /// </summary>
    private SortPosition()
    {
    }

    [DataMember(Order = 1)]
    public int Value { get; private set; }
}
