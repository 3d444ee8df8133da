/*
 * Request for one wallet's details by tenant and wallet number rather than id; the number is
 * paired with its WalletNumberType, as in UpdateDraftWalletCommand.
 */
using Weltetor.Wildcat.Domain.Abstractions.Enums;
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Queries.WalletDetailByNumber;

[DataContract]
public class DetailWalletByNumberQuery
{
    public DetailWalletByNumberQuery(Guid tenantId, string walletNumber, WalletNumberTypes walletNumberType)
    {
        TenantId = tenantId;
        WalletNumber = walletNumber;
        WalletNumberType = walletNumberType;
    }
    // For serialization
    private DetailWalletByNumberQuery() { }

    [DataMember(Order = 1)] public Guid TenantId { get; }
    /// <summary>
    /// Set only through the constructor; the private constructor leaves it null.
    /// </summary>
    [DataMember(Order = 2)] public string WalletNumber { get; }
    [DataMember(Order = 3)] public WalletNumberTypes WalletNumberType { get; }
}
