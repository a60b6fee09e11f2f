using System.Text.Json.Serialization;
using Ixdalin.Ace.CredentialManagement.Contracts.Cards;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

/// <summary>
/// A card together with its holder. CardNumber and Person start as null! and must be set before
/// use.
/// </summary>
public class CardWithPerson
{
    /// <summary>
    /// Стоковый номер карты
    /// </summary>
    public string CardNumber { get; set; } = null!;

    /// <summary>
    /// Код карты
    /// </summary>
    public string? CodeData { get; set; }

    public string? CodeData2 { get; set; }

    /// <summary>
    /// Длина кода карты
    /// </summary>
    public int CodeLength { get; set; }

    public CardType CardType { get; set; }

    public CardVariation CardVariation { get; set; }

    public PersonShort Person { get; set; } = null!;

}
