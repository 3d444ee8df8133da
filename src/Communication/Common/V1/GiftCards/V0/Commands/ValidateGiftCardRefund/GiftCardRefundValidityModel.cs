/*
 * Reports whether a refund may go ahead as an IsValid flag plus an Error model.
 */
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Models;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.ValidateGiftCardRefund;

[DataContract]
public class GiftCardRefundValidityModel
{
    /// <summary>
    /// This is the only constructor, so outside code cannot use new. Instances come from
    /// reflection-based creation such as a serializer, after which the public setters fill the
    /// members.
    /// </summary>
    private GiftCardRefundValidityModel()
    {
    }

    [DataMember(Order = 1)]
    public bool IsValid { get; set; }

    [DataMember(Order = 2)]
    public GiftCardValidityErrorModel Error { get; set; }
}
