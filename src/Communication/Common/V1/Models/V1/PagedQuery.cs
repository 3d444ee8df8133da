using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;

[DataContract]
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

    public PagedQuery(int offset, int limit)
    {
        Offset = offset;
        Limit = limit;
    }
}
