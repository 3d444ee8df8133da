/*
 * Reply to ListTenantWalletsQuery: a page of WalletListItemModel rows and PagedResponseMetaData,
 * shaped like the other wallet-list replies and null until assigned.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.ListTenantWallets;

[DataContract]
public class ListTenantWalletsQueryResponse
{
    private ListTenantWalletsQueryResponse() { }

    [DataMember(Order = 1)] public List<WalletListItemModel> Items { get; set; } = null!;
    
    [DataMember(Order = 2)] public PagedResponseMetaData Meta { get; set; } = null!;
}
