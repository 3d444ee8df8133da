/*
 * Models a closed sales check with its order, outlet, closing client and user, its item lines and
 * its metadata entries, and forms the payload of PublishGiftCardCommand. Unlike most models here,
 * it has a public parameterless constructor, which leaves Items and Metadata null until they are
 * set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Checks.Sales;

[DataContract]
public class CheckModel
{
    public CheckModel()
    {
    }
    
    public CheckModel(
        Guid id,
        Guid orderId,
        Guid closedCheckClientId,
        Guid closedCheckTenantUserId,
        Guid outletId,
        List<CheckItemModel> items,
        List<CheckMetaDataModel> metadata)
    {
        Id = id;
        OrderId = orderId;
        ClosedCheckClientId = closedCheckClientId;
        ClosedCheckTenantUserId = closedCheckTenantUserId;
        OutletId = outletId;
        // Items and Metadata are stored by reference, so later changes to the caller's lists show
        // through this check.
        Items = items;
        Metadata = metadata;
    }

    [DataMember(Order = 1)]
    public Guid Id { get; set; }

    [DataMember(Order = 2)]
    public Guid OrderId { get; set; }
    
    [DataMember(Order = 3)]
    public Guid ClosedCheckClientId { get; set; }
    
    [DataMember(Order = 4)]
    public Guid ClosedCheckTenantUserId { get; set; }
    
    [DataMember(Order = 5)]
    public Guid OutletId { get; set; }
    
    [DataMember(Order = 6)]
    public List<CheckItemModel> Items { get; set; }
    
    [DataMember(Order = 7)]
    public List<CheckMetaDataModel> Metadata { get; set; }
}
