/*
 * Abstract base for one print output element, recording its output type and whether it ends a
 * line. Subclasses set both through the protected constructor. They may later change IsEndOfLine
 * through its protected setter, but OutputType can change only inside this class.
 */
using System.Runtime.Serialization;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects.Printing;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Printing;

[DataContract]
public abstract class OutputBase
{
    protected OutputBase(OutputTypes outputType, bool isEndOfLine)
    {
        OutputType = outputType;
        IsEndOfLine = isEndOfLine;
    }

    private OutputBase()
    {
    }

    [DataMember(Order = 1)]
    public OutputTypes OutputType { get; private set; }
    
    [DataMember(Order = 2)]
    public bool IsEndOfLine { get; protected set; }
}
