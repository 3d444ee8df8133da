/*
 * Carries a request to take a payment from a gift card, bundling the outlet, card, amount, tenant
 * user and order number with an optional card pin. Callers build it through the public
 * constructor. Serializers can use the private parameterless one and then fill the members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.CreatePayment;

[DataContract]
public class CreatePaymentCommand
{
    public CreatePaymentCommand(
        Guid outletId,
        Guid giftCardId,
        MoneyModel payment,
        Guid tenantUserId,
        long orderNumber,
        string cardPin)
    {
        OutletId = outletId;
        GiftCardId = giftCardId;
        Payment = payment;
        TenantUserId = tenantUserId;
        OrderNumber = orderNumber;
        CardPin = cardPin;
    }

    /// <summary>
    /// Kept for serializers that need a parameterless constructor; code outside this class cannot
    /// call it.
    /// </summary>
    private CreatePaymentCommand()
    {
    }

    /// <summary>
    /// The DataMember Order values number the members on the wire, so changing or reusing one
    /// breaks peers built against this contract.
    /// </summary>
    [Required]
    [DataMember(Order = 1)]
    public Guid OutletId { get; set; }

    [Required]
    [DataMember(Order = 2)]
    public Guid GiftCardId { get; set; }

    [Required]
    [DataMember(Order = 3)]
    public MoneyModel Payment { get; set; }

    [Required]
    [DataMember(Order = 4)]
    public Guid TenantUserId { get; set; }

    [Required]
    [DataMember(Order = 5)]
    public long OrderNumber { get; set; }

    /// <summary>
    /// CardPin is the only member without Required, so DataAnnotations validation accepts a null
    /// pin.
    /// </summary>
    [DataMember(Order = 6)]
    public string CardPin { get; set; }
}
