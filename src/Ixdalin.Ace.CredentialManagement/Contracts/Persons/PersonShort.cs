/*
 * Summary of a person: identity and class, contact, department, position and company fields,
 * update time, blacklist entries and cards; PersonFull builds on it.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class PersonShort
{
    public PersonShort()
    {
        Cards = new List<PersonCard>();
    }

    public string? PersonID { get; set; }

    public string? FirstName { get; set; }

    public string? LastName { get; set; }

    public string? PersClassID { get; set; }

    public string? Patronymic { get; set; }

    public string? Email { get; set; }

    public string? Department { get; set; }

    public string? Position { get; set; }

    public string? ACECompanyID { get; set; }

    public string? CompanyName { get; set; }

    public string? PersNo { get; set; }

    public DateTimeOffset UpdateDate { get; set; }

    /// <summary>
    /// Not initialized, unlike Cards, so it stays null until assigned.
    /// </summary>
    public List<PersonBlacklist> Blacklists { get; set; }

    public List<PersonCard> Cards { get; set; }

    /// <summary>
    /// Excluded from JSON in both directions.
    /// </summary>
    [JsonIgnore]
    public bool IsDeleted { get; set; }
}
