/*
 * Extends PersonShort with phone, birth date, licence plate, address, gender, title and notes, an
 * authorization period with authorizations and requests, photo data and PIN status.
 */
using System;
using System.Collections.Generic;
using Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class PersonFull : PersonShort
{
    /// <summary>
    /// The base constructor already created Cards; it is replaced with another empty list, and both
    /// authorization collections start empty rather than null.
    /// </summary>
    public PersonFull()
    {
        Cards = new List<PersonCard>();
        Authorizations = new List<Authorization>();
        AuthorizationRequests = new List<AuthorizationRequest>();
    }

    public string? PhoneMobile { get; set; }

    public DateTime? DateOfBirth { get; set; }

    public string? CarLicenceNumber { get; set; }

    public string? City { get; set; }

    public string? Country { get; set; }

    public int? GenderID { get; set; }

    public string? StreetHouseNo { get; set; }

    public string? Title { get; set; }

    public string? ZipCode { get; set; }

    public string? Notes { get; set; }

    /// <summary>
    /// Cards?.Count == 0 is true only for a non-null empty list; with Cards null the lifted
    /// comparison yields false.
    /// </summary>
    public bool CanBeRemoved => Cards?.Count == 0;
    public DateTime? AuthFrom { get; set; }
    public DateTime? AuthUntil { get; set; }
    public IEnumerable<Authorization> Authorizations { get; set; }
    public IEnumerable<AuthorizationRequest> AuthorizationRequests { get; set; }

    public string? PhotoData { get; set; }

    public bool HasPin { get; set; }
    public DateOnly? PinValidUntil { get; set; }
}
