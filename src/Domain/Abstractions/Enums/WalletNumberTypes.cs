/*
 * Names two wallet number formats; Barcode is 0, the default.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

public enum WalletNumberTypes
{
    Barcode,
    QrCode
}
