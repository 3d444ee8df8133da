/*
 * Pairs a decimal amount with a currency code string, for example 12.50 with "EUR". Neither value
 * is validated, so any code text or negative amount is kept as given.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Models.V1;

[DataContract]
public class MoneyModel
{
    public MoneyModel(decimal amount, string currencyCode)
    {
        Amount = amount;
        CurrencyCode = currencyCode;
    }

    private MoneyModel()
    {
    }

    [DataMember(Order = 1)]
    public decimal Amount { get; set; }

    [DataMember(Order = 2)]
    public string CurrencyCode { get; set; }
}
