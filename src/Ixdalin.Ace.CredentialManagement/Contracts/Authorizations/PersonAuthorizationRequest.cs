/*
 * Init-only view of an authorization request joined with the person concerned, adding person id
 * and names to the authorization, request and requester fields that AuthorizationRequest also
 * carries.
 */
using Ixdalin.Ace.CredentialManagement.Contracts.Attributes;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;

using System;

public class PersonAuthorizationRequest
{
    public string PersonId { get; init; } = null!;
    public string Lastname { get; init; } = null!;
    public string Firstname { get; init; } = null!;
    /// <summary>
    /// Nullable, so a person without a recorded birth date can still be represented.
    /// </summary>
    public DateTime? DateOfBirth { get; init;  }
    public string AuthorizationId { get; init; } = null!;
    public string Name { get; init; } = null!;
    public string Description { get; init; } = null!;
    public string AuthorizationRequestId { get; init; } = null!;
    public string RequesterId { get; init; } = null!;
    public string RequesterName { get; init; } = null!;
    public DateTime LastUpdated { get; init; }
}
