/*
 * Names two QR purposes; Payment is 0, the default value.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

public enum WalletQrTypes
{
    Payment,
    TopUp
}
