/*
 * Reply to TopUpWalletCommand wrapping a TopUpWalletInfo that is null until assigned.
 */
using System.Runtime.Serialization;

namespace Weltetor.Wildcat.Card.Communication.Common.V1.Wallets.V0.Commands.TopUp;

[DataContract]
public class TopUpWalletCommandResponse
{
    private TopUpWalletCommandResponse() { }

    [DataMember(Order = 1)] public TopUpWalletInfo TopUpInfo { get; set; } = null!;
}
