/*
 * Base query for paged lists, holding an offset, a limit, order and search text, and a filter map
 * from a key to several values. Defaults are offset 0, limit 100 and empty order and search
 * strings. Filter stays null unless the filter constructor sets it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ProtoBuf;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.ListByDiscountId;
using Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.ListTenantWallets;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;

/// <summary>
/// The ProtoInclude tags 10 and 11 let protobuf-net carry the two wallet list queries as subtypes
/// of this type. These tags must not clash with the member numbers 1 to 5.
/// </summary>
[DataContract]
[ProtoInclude(10, typeof(ListWalletsByDiscountIdQuery))]
[ProtoInclude(11, typeof(ListTenantWalletsQuery))]
public class PagedQuery
{
    [DataMember(Order = 1)]
    public int Offset { get; set; } = 0;
    [DataMember(Order = 2)]
    public int Limit { get; set; } = 100;
    [DataMember(Order = 3)]
    public string Order { get; set; } = string.Empty;
    [DataMember(Order = 4)]
    public string Search { get; set; } = string.Empty;
    [DataMember(Order = 5)]
    public Dictionary<string, string[]> Filter { get; set; }
    
    public PagedQuery()
    {
        
    }

    public PagedQuery(Dictionary<string, string[]> filter)
    {
        Filter = filter;
    }

    /// <summary>
    /// Sets only the offset and limit, for example (200, 50). Order and search stay empty and
    /// Filter stays null.
    /// </summary>
    public PagedQuery(int offset, int limit)
    {
        Offset = offset;
        Limit = limit;
    }
}
