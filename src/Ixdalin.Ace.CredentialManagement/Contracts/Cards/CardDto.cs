/*
 * Card data for transfer: number, two code data strings, card type, variation and code length,
 * with string members starting null.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Cards
{
    public class CardDto
    {
        public string CardNumber { get; set; } = null;
        public string CodeData { get; set; } = null;
        public string CodeData2 { get; set; } = null;
        public CardType CardType { get; set; }
        public CardVariation CardVariation { get; set; }
        public int CodeLength { get; set; }
    };
}
