/*
 * Asks whether an amount can be refunded to a given gift card within a tenant. TenantId and
 * GiftCardId are marked Required, but RefundAmount is not, so validation lets a null amount
 * through.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.ValidateGiftCardRefund;

[DataContract]
public class ValidateGiftCardRefundCommand
{
    public ValidateGiftCardRefundCommand(Guid tenantId, Guid giftCardId, MoneyModel refundAmount)
    {
        TenantId = tenantId;
        GiftCardId = giftCardId;
        RefundAmount = refundAmount;
    }

    private ValidateGiftCardRefundCommand()
    {
    }

    [Required]
    [DataMember(Order = 1)]
    public Guid TenantId { get; set; }

    [Required]
    [DataMember(Order = 2)]
    public Guid GiftCardId { get; set; }

    [DataMember(Order = 3)]
    public MoneyModel RefundAmount { get; set; }
}
