/*
 * Reply to WalletsQrQuery wrapping a WalletsQrQueryInfo that is null until assigned.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.Qr;

[DataContract]
public class WalletsQrQueryResponse
{
    private WalletsQrQueryResponse() { }

    [DataMember(Order = 1)] public WalletsQrQueryInfo QrInfo { get; set; } = null!;
}
