/*
 * Card variants; Unknown is value 0 and the default.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Cards
{
    public enum CardVariation
    {
        Unknown, CardSerialNumber,
        IxdalinCode
    }
}
