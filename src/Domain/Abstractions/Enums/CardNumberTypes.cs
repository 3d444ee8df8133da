/*
 * Names two card number formats; Barcode is 0, the default.
 */
namespace Weltetor.Wildcat.Domain.Abstractions.Enums;

public enum CardNumberTypes
{
    Barcode,
    QrCode
}
