/*
 * Holds an error code and a reason text for an invalid gift card outcome. The public parameterless
 * constructor leaves both null.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Models;

[DataContract]
public class GiftCardValidityErrorModel
{
    public GiftCardValidityErrorModel()
    {
    }

    public GiftCardValidityErrorModel(string errorCode, string invalidReason)
    {
        ErrorCode = errorCode;
        InvalidReason = invalidReason;
    }

    [DataMember(Order = 1)]
    public string ErrorCode { get; set; }

    [DataMember(Order = 2)]
    public string InvalidReason { get; set; }
}
