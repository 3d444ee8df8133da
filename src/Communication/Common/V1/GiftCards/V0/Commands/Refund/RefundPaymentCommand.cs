/*
 * Describes a refund against a gift card: tenant and card ids, the refund amount, a transaction id
 * and a message, plus optional order, outlet, external reference and client ids. Unlike the
 * payment command, no member carries Required, so DataAnnotations validation rejects no missing
 * value here.
 */
using System;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Commands.Refund;

[DataContract]
public class RefundPaymentCommand
{
    public RefundPaymentCommand(
        Guid tenantId,
        Guid giftCardId,
        Guid? orderId,
        string transactionId,
        Guid? outletId,
        string message,
        MoneyModel refundAmount,
        Guid? externalRefundReference,
        Guid? clientId)
    {
        TenantId = tenantId;
        GiftCardId = giftCardId;
        OrderId = orderId;
        TransactionId = transactionId;
        OutletId = outletId;
        Message = message;
        RefundAmount = refundAmount;
        ExternalRefundReference = externalRefundReference;
        ClientId = clientId;
    }

    private RefundPaymentCommand()
    {
    }

    [DataMember(Order = 1)]
    public Guid TenantId { get; set; }

    [DataMember(Order = 2)]
    public Guid GiftCardId { get; set; }

    /// <summary>
    /// The nullable Guid members (OrderId, OutletId, ExternalRefundReference, ClientId) stay null
    /// when the caller has no value, which is distinct from Guid.Empty.
    /// </summary>
    [DataMember(Order = 3)]
    public Guid? OrderId { get; set; }

    [DataMember(Order = 4)]
    public string TransactionId { get; set; }

    [DataMember(Order = 5)]
    public Guid? OutletId { get; set; }

    [DataMember(Order = 6)]
    public string Message { get; set; }

    /// <summary>
    /// RefundAmount is a reference and may be null; nothing here ties its currency to the card.
    /// </summary>
    [DataMember(Order = 7)]
    public MoneyModel RefundAmount { get; set; }

    [DataMember(Order = 8)]
    public Guid? ExternalRefundReference { get; set; }

    [DataMember(Order = 9)]
    public Guid? ClientId { get; set; }
}
