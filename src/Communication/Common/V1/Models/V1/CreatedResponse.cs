/*
 * Returns the id of a newly created entity as a single Guid.
 */
using System;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;

[DataContract]
public class CreatedResponse
{
    public CreatedResponse(Guid id)
    {
        Id = id;
    }

    private CreatedResponse()
    {
    }

    [DataMember(Order = 1)]
    public Guid Id { get; set; }
}
