/*
 * Names three product kinds; Standard is 0, the default.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

public enum ProductTypes
{
    Standard,
    GiftCard,
    Wallet
}
