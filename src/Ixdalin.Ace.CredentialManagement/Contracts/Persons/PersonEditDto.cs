/*
 * Carries the edited state of a person: personal, contact and address fields with length limits,
 * card change lists split into added, revoked and PIN-lock removal, photo and PIN values with
 * their change flags, an authorization period with authorizations, and added and updated
 * authorization requests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class PersonEditDto
{
    /// <summary>
    /// Every list starts empty, so an instance whose lists are never assigned gives empty
    /// collections rather than null.
    /// </summary>
    public PersonEditDto()
    {
        CardsAdded = new List<PersonCardDto>();
        CardsRevoked = new List<PersonCardDto>();
        CardsRemovePinLock = new List<PersonCardDto>();
        Authorizations = new List<Authorization>();
        AddedAuthorizationRequests = new List<AuthorizationRequestAdd>();
        UpdatedAuthorizationRequests = new List<AuthorizationRequestUpdate>();
    }

    public string? PersonId { get; set; }

    /// <summary>
    /// MaxLength limits take effect only when DataAnnotations validation runs; the two id fields
    /// allow 16 characters, the text fields 512.
    /// </summary>
    [MaxLength(512)]
    public string FirstName { get; set; } = null!;

    [MaxLength(512)]
    public string LastName { get; set; } = null!;

    [MaxLength(16)]
    public string PersClassId { get; set; } = null!;

    [MaxLength(512)]
    public string? Patronymic { get; set; }

    [MaxLength(512)]
    public string? Department { get; set; }

    [MaxLength(512)]
    public string? Position { get; set; }

    [MaxLength(16)]
    public string? AceCompanyId { get; set; }

    public List<PersonCardDto> CardsAdded { get; set; }
    public List<PersonCardDto> CardsRevoked { get; set; }
    public List<PersonCardDto> CardsRemovePinLock { get; set; }

    [MaxLength(512)]
    public string? PhoneMobile { get; set; }

    [MaxLength(512)]
    public string? Email { get; set; }

    public DateTime? DateOfBirth { get; set; }

    [MaxLength(512)]
    public string? CarLicenceNumber { get; set; }

    [MaxLength(512)]
    public string? City { get; set; }

    [MaxLength(512)]
    public string? Country { get; set; }

    public int? GenderId { get; set; }

    [MaxLength(512)]
    public string? StreetHouseNo { get; set; }

    [MaxLength(512)]
    public string? Title { get; set; }

    [MaxLength(512)]
    public string? ZipCode { get; set; }

    [MaxLength(512)]
    public string? Notes { get; set; }

    /// <summary>
    /// Unlike the neighbouring strings, PersNo, PhotoData and Pin carry no MaxLength limit.
    /// </summary>
    public string? PersNo { get; set; }

    /// <summary>
    /// Each change flag travels apart from its data, so a null PhotoData alone does not tell
    /// whether the photo changed; the same holds for PinChanged and Pin.
    /// </summary>
    public bool PhotoChanged { get; set; }
    public string? PhotoData { get; set; }

    public bool PinChanged { get; set; }
    public string? Pin { get; set; }
    public DateOnly? PinValidUntil { get; set; }

    /// <summary>
    /// UpdateDate keeps an offset, whereas AuthFrom and AuthUntil are plain DateTime values without
    /// one.
    /// </summary>
    public DateTimeOffset? UpdateDate { get; set; }
    public DateTime? AuthFrom { get; set; }
    public DateTime? AuthUntil { get; set; }
    public List<Authorization> Authorizations { get; set; }

    public List<AuthorizationRequestAdd> AddedAuthorizationRequests { get; set; }
    public List<AuthorizationRequestUpdate> UpdatedAuthorizationRequests { get; set; }
}
