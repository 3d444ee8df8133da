/*
 * Names two provider kinds; Internal is 0, the default value.
 */
namespace Weltetor.Wildcat.Card.Communication.Common.V1.GiftCards.V0.Models;

public enum GiftCardProviderTypes
{
    Internal,
    External
}
