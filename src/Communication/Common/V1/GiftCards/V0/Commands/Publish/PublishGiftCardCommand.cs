/*
 * Asks for gift cards to be published from a paid sales check, giving the tenant, the full
 * CheckModel, an order number and the payment time. Every member is marked Required. Check is the
 * only reference type among them, so it is the only one validation can find missing.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Checks.Sales;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.Publish;

[DataContract]
public class PublishGiftCardCommand
{
    public PublishGiftCardCommand(Guid tenantId, CheckModel check, long orderNo, DateTime paidAt)
    {
        TenantId = tenantId;
        Check = check;
        OrderNo = orderNo;
        PaidAt = paidAt;
    }

    private PublishGiftCardCommand()
    {
    }

    [Required]
    [DataMember(Order = 1)]
    public Guid TenantId { get; set; }

    [Required]
    [DataMember(Order = 2)]
    public CheckModel Check { get; set; }

    [Required]
    [DataMember(Order = 3)]
    public long OrderNo { get; set; }

    /// <summary>
    /// PaidAt is stored as given; its DateTimeKind is neither set nor converted here.
    /// </summary>
    [Required]
    [DataMember(Order = 4)]
    public DateTime PaidAt { get; set; }
}
