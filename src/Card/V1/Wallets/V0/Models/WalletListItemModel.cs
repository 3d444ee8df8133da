/*
 * Row shape for wallet lists, combining wallet fields (number, dates, discount, balance, active
 * flag) with tenant, selling outlet and customer details. ListWalletsQueryResponse,
 * ListWalletsByDiscountIdQueryResponse and ListTenantWalletsQueryResponse all return lists of it.
 * It can be filled completely through the constructor. It can also be built through its public
 * parameterless constructor by any code that then sets the properties one by one.
 */
using Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Models;

[DataContract]
public class WalletListItemModel
{
    public WalletListItemModel(
        Guid id,
        Guid? customerId,
        string walletNumber,
        WalletNumberTypes walletNumberType,
        DateTime? soldDate,
        DateTime? expiryDate,
        Guid? discountId,
        MoneyModel balance,
        bool isActive, 
        Guid tenantId,
        string tenantName,
        Guid soldOutletId,
        string soldOutletName,
        string soldOutletColor,
        string customerFirstName,
        string customerLastName,
        string customerEmail
    )
    {
        Id = id;
        CustomerId = customerId;
        WalletNumber = walletNumber;
        WalletNumberType = walletNumberType;
        SoldDate = soldDate;
        ExpiryDate = expiryDate;
        DiscountId = discountId;
        Balance = balance;
        IsActive = isActive;
        TenantId = tenantId;
        TenantName = tenantName;
        SoldOutletId = soldOutletId;
        SoldOutletName = soldOutletName;
        SoldOutletColor = soldOutletColor;
        CustomerFirstName = customerFirstName;
        CustomerLastName = customerLastName;
        CustomerEmail = customerEmail;
    }

    // For serialization
    public WalletListItemModel() { }

    [DataMember(Order = 1)] public Guid Id { get; set; }
    [DataMember(Order = 2)] public Guid? CustomerId { get; set; }
    [DataMember(Order = 3)] public string WalletNumber { get; set; } = null!;
    [DataMember(Order = 4)] public WalletNumberTypes WalletNumberType { get; set; }
    /// <summary>
    /// Both dates are nullable, so a wallet may have no sold date or expiry date.
    /// </summary>
    [DataMember(Order = 5)] public DateTime? SoldDate { get; set; }
    [DataMember(Order = 6)] public DateTime? ExpiryDate { get; set; }
    [DataMember(Order = 7)] public Guid? DiscountId { get; set; }
    [DataMember(Order = 8)] public MoneyModel Balance { get; set; } = null!;
    [DataMember(Order = 9)] public bool IsActive { get; set; }
    [DataMember(Order = 10)] public Guid TenantId { get; set; }
    [DataMember(Order = 11)] public string TenantName { get; set; } = null!;

    /// <summary>
    /// From Order 12 on, the numbers differ from WalletModel's for the same names (for example
    /// SoldOutletColor is 14 here and 16 there), so the two types do not share a wire layout.
    /// </summary>
    [DataMember(Order = 12)] public Guid SoldOutletId { get; set; }
    [DataMember(Order = 13)] public string SoldOutletName { get; set; } = null!;
    [DataMember(Order = 14)] public string? SoldOutletColor { get; set; }
    [DataMember(Order = 15)] public string CustomerFirstName { get; set; } = null!;
    [DataMember(Order = 16)] public string CustomerLastName { get; set; } = null!;
    [DataMember(Order = 17)] public string CustomerEmail { get; set; } = null!;
}
