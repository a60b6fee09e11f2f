/*
 * Init-only authorization record with id, name, description, approval flag and last update time;
 * the string defaults are null despite the null! annotation.
 */
using Ixdalin.Ace.CredentialManagement.Contracts.Attributes;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;

using System;

public class Authorization
{
    public string AuthorizationId { get; init; } = null!;
    public string Description { get; init; } = null!;
    public string Name { get; init; } = null!;
    public bool ApprovalRequired { get; init; }
    public DateTime LastUpdated { get; init; }
}
