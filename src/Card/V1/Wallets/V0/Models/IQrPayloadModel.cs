/*
 * Declares an empty protobuf-net contract interface for QR payload models.
 */
using ProtoBuf;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;

[ProtoContract]
public interface IQrPayloadModel
{
}
