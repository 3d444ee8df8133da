/*
 * Paging metadata holding a count and an offset. Only the private constructor exists, so outside
 * code cannot use new.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;

[DataContract]
public class PagedResponseMetaData
{
    private PagedResponseMetaData()
    {
    }

    [DataMember(Order = 1)]
    public int Count { get; set; }
    
    [DataMember(Order = 2)]
    public int Offset { get; set; }
}
