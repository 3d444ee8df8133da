/*
 * Attaches a free-form metadata string to a check. CheckId always holds a Guid, while CheckItemId
 * is nullable, so an entry may name no single item. The string's format is not checked here.
 */
using System;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Checks.Sales;

[DataContract]
public class CheckMetaDataModel
{
    public CheckMetaDataModel(Guid id, Guid checkId, Guid? checkItemId, string metadata)
    {
        Id = id;
        CheckId = checkId;
        CheckItemId = checkItemId;
        Metadata = metadata;
    }

    private CheckMetaDataModel()
    {
    }

    [DataMember(Order = 1)]
    public Guid Id { get; set; }

    [DataMember(Order = 2)]
    public Guid CheckId { get; set; }

    [DataMember(Order = 3)]
    public Guid? CheckItemId { get; set; }

    [DataMember(Order = 4)]
    public string Metadata { get; set; }
}
