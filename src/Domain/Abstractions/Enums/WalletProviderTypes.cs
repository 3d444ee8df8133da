/*
 * Names two wallet provider kinds; Internal is 0, the default.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

public enum WalletProviderTypes
{
    Internal,
    External
}
