/*
 * Card details with the card's own id, type id, mobile invite data and links to a person.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Cards
{
    public class CardInfo
    {
        public string Number { get; set; }
        public string CODEDATA { get; set; }
        public string CODEDATA2 { get; set; }
        public CardType AceCardType { get; set; }
        public CardVariation AceCardVariation { get; set; }
        public int CodeLength { get; set; }
        public string ACECardID { get; set; }
        public string PersonID { get; set; }
        public int CardTypeID { get; set; }
        public string MobileInvite { get; set; }
        public string MobileEmail { get; set; }
        public bool IsUseByPerson
        {
            // True only when ACEPersonID is neither null nor empty, so an empty string counts as
            // unused; PersonID is not consulted here.
            get { return !string.IsNullOrEmpty(ACEPersonID); }
        }

        public string ACEPersonID { get; set; }
    }
}
