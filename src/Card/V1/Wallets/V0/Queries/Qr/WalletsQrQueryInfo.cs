/*
 * QR result pairing a payload, typed only by the IQrPayloadModel interface, with the QR code
 * bytes.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.Qr;

[DataContract]
public class WalletsQrQueryInfo
{
    private WalletsQrQueryInfo() { }

    [DataMember(Order = 1)] public IQrPayloadModel Payload { get; set; } = null!;
    [DataMember(Order = 2)] public byte[] QrCode { get; set; } = null!;
}
