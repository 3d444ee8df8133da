/*
 * Names two item states; Active is 0, the default value.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

public enum CheckItemStatuses
{
    Active,
    Cancelled
}
