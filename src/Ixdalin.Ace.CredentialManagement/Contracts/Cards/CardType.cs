/*
 * Card technologies; Unknown is value 0, the default of an unset field.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Cards
{
    public enum CardType
    {
        Unknown, MifareClassic,
        MifareDesfire, LegicPrime,
        LegicAdvant, Iclass, HidProx,
        Em, Hitag, MobileAccess
    }
}
