/*
 * Paged, searchable wallet-list request whose Filter maps each key to several string values.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.GetWalletList;

[DataContract]
public class ListWalletsQuery
{
    /// <summary>
    /// The initialisers run for both constructors, so even the private one yields Offset 0, Limit
    /// 100 and empty Order and Search strings; only Filter stays null there.
    /// </summary>
    [DataMember(Order = 1)] public int Offset { get; set; } = 0;
    [DataMember(Order = 2)] public int Limit { get; set; } = 100;
    [DataMember(Order = 3)] public string Order { get; set; } = string.Empty;
    [DataMember(Order = 4)] public string Search { get; set; } = string.Empty;

    public ListWalletsQuery(Dictionary<string, string[]> filter)
    {
        Filter = filter;
    }

    // For serialization
    private ListWalletsQuery() { }

    [DataMember(Order = 5)]
    public Dictionary<string, string[]> Filter { get; set; } = null!;
}
