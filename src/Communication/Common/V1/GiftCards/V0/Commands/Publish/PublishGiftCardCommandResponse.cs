/*
 * Returns the print jobs produced by publishing as a list of Print objects. The list passed in is
 * stored by reference, not copied.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Printing;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.Publish;

[DataContract]
public class PublishGiftCardCommandResponse
{
    public PublishGiftCardCommandResponse(List<Print> prints)
    {
        Prints = prints;
    }

    private PublishGiftCardCommandResponse()
    {
    }

    [DataMember(Order = 1)]
    public List<Print> Prints { get; set; }
}
