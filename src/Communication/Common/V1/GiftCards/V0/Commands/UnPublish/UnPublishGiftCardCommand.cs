/*
 * Asks to unpublish a set of gift cards for one tenant. Only TenantId is marked Required, so
 * GiftCardIds may arrive null or empty. The list is kept by reference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.UnPublish;

[DataContract]
public class UnPublishGiftCardCommand
{
    public UnPublishGiftCardCommand(Guid tenantId, List<Guid> giftCardIds)
    {
        TenantId = tenantId;
        GiftCardIds = giftCardIds;
    }

    private UnPublishGiftCardCommand()
    {
    }

    [Required]
    [DataMember(Order = 1)]
    public Guid TenantId { get; set; }

    [DataMember(Order = 2)]
    public List<Guid> GiftCardIds { get; set; }
}
