/*
 * Names three variant kinds; Standard is 0, the default.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

public enum VariantTypes
{
    Standard,
    Bottle,
    Glass
}
