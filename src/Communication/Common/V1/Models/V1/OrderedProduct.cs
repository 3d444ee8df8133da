/*
 * Captures a product as it was ordered: product, variant and group ids and names, the product and
 * variant types, flags for variants, base price and system product, product and variant numbers,
 * an optional glasses-per-bottle value and a sort position. Every member has a private setter, so
 * after construction only this class or a reflection-based serializer can change it.
 */
using System;
using System.Runtime.Serialization;
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using Weltetor.Wildcat.Domain.Abstractions.ValueObjects;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;

[DataContract]
public class OrderedProduct
{
    /// <summary>
    /// Parameters appear in the same order as the DataMember Order values 1 to 15. When adding a
    /// member, keep both in step and give it a new, unused number.
    /// </summary>
    public OrderedProduct(
        Guid productId,
        string productName,
        ProductTypes productType,
        Guid variantId,
        string variantName,
        VariantTypes variantType,
        bool hasVariants,
        Guid productGroupId,
        string productGroupName,
        decimal? glassesPerBottle,
        bool useBasePrice,
        bool isSystemProduct,
        string productNumber,
        string variantNumber,
        SortPosition position)
    {
        ProductId = productId;
        ProductName = productName;
        ProductType = productType;
        VariantId = variantId;
        VariantName = variantName;
        VariantType = variantType;
        HasVariants = hasVariants;
        ProductGroupId = productGroupId;
        ProductGroupName = productGroupName;
        GlassesPerBottle = glassesPerBottle;
        UseBasePrice = useBasePrice;
        IsSystemProduct = isSystemProduct;
        ProductNumber = productNumber;
        VariantNumber = variantNumber;
        Position = position;
    }

    private OrderedProduct()
    {
    }

    [DataMember(Order = 1)]
    public Guid ProductId { get; private set; }

    [DataMember(Order = 2)]
    public string ProductName { get; private set; }

    [DataMember(Order = 3)]
    public ProductTypes ProductType { get; private set; }

    [DataMember(Order = 4)]
    public Guid VariantId { get; private set; }

    [DataMember(Order = 5)]
    public string VariantName { get; private set; }

    [DataMember(Order = 6)]
    public VariantTypes VariantType { get; private set; }

    [DataMember(Order = 7)]
    public bool HasVariants { get; private set; }

    [DataMember(Order = 8)]
    public Guid ProductGroupId { get; private set; }

    [DataMember(Order = 9)]
    public string ProductGroupName { get; private set; }

    /// <summary>
    /// GlassesPerBottle is nullable and stays null when no value is given.
    /// </summary>
    [DataMember(Order = 10)]
    public decimal? GlassesPerBottle { get; private set; }

    [DataMember(Order = 11)]
    public bool UseBasePrice { get; private set; }

    [DataMember(Order = 12)]
    public bool IsSystemProduct { get; private set; }

    [DataMember(Order = 13)]
    public string ProductNumber { get; private set; }

    [DataMember(Order = 14)]
    public string VariantNumber { get; private set; }

    /// <summary>
    /// Position uses the SortPosition value object from the domain abstractions, so its serialized
    /// shape depends on that type.
    /// </summary>
    [DataMember(Order = 15)]
    public SortPosition Position { get; private set; }
}
