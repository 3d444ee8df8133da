/*
 * Carries a full view of one gift card: id, number and number type, sale and expiry dates,
 * original amount and current balance, tenant and tax ids, the selling outlet, the provider type
 * and whether a pin is required. The constructor parameters follow the DataMember Order values 1
 * to 13. Both the by-number and by-id detail responses return this model.
 */
using System;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Domain.Abstractions.Enums;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Models;

[DataContract]
public class GiftCardModel
{
    public GiftCardModel(Guid id,
        string giftCardNumber,
        CardNumberTypes giftCardNumberType,
        DateTime soldDate,
        DateTime expiryDate,
        MoneyModel amount,
        MoneyModel balance,
        Guid tenantId,
        Guid taxId,
        Guid soldOutletId,
        string soldOutletName,
        GiftCardProviderTypes providerType,
        bool pinRequired)
    {
        Id = id;
        GiftCardNumber = giftCardNumber;
        GiftCardNumberType = giftCardNumberType;
        SoldDate = soldDate;
        ExpiryDate = expiryDate;
        Amount = amount;
        Balance = balance;
        TenantId = tenantId;
        TaxId = taxId;
        SoldOutletId = soldOutletId;
        SoldOutletName = soldOutletName;
        ProviderType = providerType;
        PinRequired = pinRequired;
    }

    private GiftCardModel()
    {
    }

    [DataMember(Order = 1)]
    public Guid Id { get; set; }

    [DataMember(Order = 2)]
    public string GiftCardNumber { get; set; }

    [DataMember(Order = 3)]
    public CardNumberTypes GiftCardNumberType { get; set; }

    /// <summary>
    /// SoldDate and ExpiryDate are stored as given, with no check that ExpiryDate is the later one.
    /// </summary>
    [DataMember(Order = 4)]
    public DateTime SoldDate { get; set; }

    [DataMember(Order = 5)]
    public DateTime ExpiryDate { get; set; }

    /// <summary>
    /// Amount and Balance are separate MoneyModel instances. Nothing here keeps them in the same
    /// currency or checks Balance against Amount.
    /// </summary>
    [DataMember(Order = 6)]
    public MoneyModel Amount { get; set; }

    [DataMember(Order = 7)]
    public MoneyModel Balance { get; set; }
    
    [DataMember(Order = 8)]
    public Guid TenantId { get; set; }
    
    [DataMember(Order = 9)]
    public Guid TaxId { get; set; }
    
    [DataMember(Order = 10)]
    public Guid SoldOutletId { get; set; }
    
    [DataMember(Order = 11)]
    public string SoldOutletName { get; set; }
    
    [DataMember(Order = 12)]
    public GiftCardProviderTypes ProviderType { get; set; }
    
    [DataMember(Order = 13)]
    public bool PinRequired { get; set; }
}
