/*
 * Returns card ids as an IEnumerable stored by reference. A lazy sequence passed in is enumerated
 * only when it is read or serialized, not here.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Queries.GetActiveGiftCardsList;

[DataContract]
public class GetActiveGiftCardsListQueryResponse
{
    public GetActiveGiftCardsListQueryResponse(IEnumerable<Guid> items)
    {
        Items = items;
    }

    private GetActiveGiftCardsListQueryResponse()
    {
    }

    [DataMember(Order = 1)]
    public IEnumerable<Guid> Items { get; set; }
}
