/*
 * A card as held in person data: number, two code values and code length, type and variation enums
 * plus a separate numeric type id, mobile invite and email, update time, identifier and a PIN lock
 * flag.
 */
using System;
using System.Text.Json.Serialization;
using Ixdalin.Ace.CredentialManagement.Contracts.Cards;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class PersonCard
{
    public string CardNumber { get; set; } = null!;

    public string? CodeData { get; set; }
    public string? CodeData2 { get; set; }

    public CardType AceCardType { get; set; }

    public CardVariation AceCardVariation { get; set; }

    public int CodeLength { get; set; }
    
    public int CardTypeID { get; set; }

    public string? MobileInvite { get; set; }

    public DateTimeOffset UpdateDate { get; set; }

    public string? MobileEmail { get; set; }

    public string ACECardID { get; set; } = null!;

    public bool IsPinLocked { get; set; }
}
