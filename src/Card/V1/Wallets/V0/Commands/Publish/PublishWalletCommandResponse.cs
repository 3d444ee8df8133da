/*
 * Reply holding an optional list of Print items; Prints is nullable, so readers must handle a
 * missing list.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Printing;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.Publish;

[DataContract]
public class PublishWalletCommandResponse
{
    private PublishWalletCommandResponse() { }
    [DataMember(Order = 1)] public List<Print>? Prints { get; }
}
