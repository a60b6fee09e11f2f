/*
 * Card data inside PersonEditDto's added, revoked and remove-PIN-lock lists; type and variation
 * are nullable here, unlike in PersonCard, and no update time or mobile fields travel.
 */
using System.Text.Json.Serialization;
using Ixdalin.Ace.CredentialManagement.Contracts.Cards;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class PersonCardDto
{
    public string ACECardID { get; set; } = null!;

    public string CardNumber { get; set; } = null!;

    public string? CodeData { get; set; }
    public string? CodeData2 { get; set; }

    public int CodeLength { get; set; }

    public CardType? CardType { get; set; }

    public CardVariation? CardVariation { get; set; }
}
