/*
 * Init-only record of a request for an authorization, carrying the authorization's id, name and
 * description alongside the request's own id, the requester's id and name, and its last update
 * time.
 */
using Ixdalin.Ace.CredentialManagement.Contracts.Attributes;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;

using System;

public class AuthorizationRequest
{
    public string AuthorizationId { get; init; } = null!;
    public string Description { get; init; } = null!;
    public string Name { get; init; } = null!;
    public string AuthorizationRequestId { get; init; } = null!;
    public string RequesterId { get; init; } = null!;
    public string RequesterName { get; init; } = null!;
    public DateTime LastUpdated { get; init; }
}
