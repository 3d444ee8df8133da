/*
 * Reply to ListWalletsQuery: one page of WalletListItemModel rows plus PagedResponseMetaData, both
 * null until a serializer or caller assigns them.
 */
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.GetWalletList;

[DataContract]
public class ListWalletsQueryResponse
{
    private ListWalletsQueryResponse()
    {
    }

    [DataMember(Order = 1)] 
    public List<WalletListItemModel> Items { get; set; } = null!;

    [DataMember(Order = 2)] 
    public PagedResponseMetaData Meta { get; set; } = null!;
}
