/*
 * Describes one line of a sales check: its id, the ordered product, the tax-inclusive total price
 * and discount, and the line status. Instances sit in CheckModel.Items, which
 * PublishGiftCardCommand carries.
 */
using System;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Domain.Abstractions.Enums;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1.Checks.Sales;

[DataContract]
public class CheckItemModel
{
    public CheckItemModel(Guid id,
        OrderedProduct product,
        MoneyModel totalPriceInclTax,
        MoneyModel discountAmountInclTax,
        CheckItemStatuses status)
    {
        Id = id;
        Product = product;
        TotalPriceInclTax = totalPriceInclTax;
        DiscountAmountInclTax = discountAmountInclTax;
        Status = status;
    }

    private CheckItemModel()
    {
    }

    [DataMember(Order = 1)]
    public Guid Id { get; set; }

    [DataMember(Order = 2)]
    public OrderedProduct Product { get; set; }

    /// <summary>
    /// The total and the discount are held as separate MoneyModel values; this class does not
    /// subtract one from the other.
    /// </summary>
    [DataMember(Order = 3)]
    public MoneyModel TotalPriceInclTax { get; set; }

    [DataMember(Order = 4)]
    public MoneyModel DiscountAmountInclTax { get; set; }

    [DataMember(Order = 5)]
    public CheckItemStatuses Status { get; set; }
}
