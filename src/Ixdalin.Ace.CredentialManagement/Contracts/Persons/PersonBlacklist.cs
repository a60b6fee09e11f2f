/*
 * One blacklist entry for a person: identifier, reason and reviser text, plus date-only lock
 * bounds, either of which may be null.
 */
using System;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class PersonBlacklist
{
    public string Id { get; set; } = null!;

    public string Reason { get; set; } = null!;

    public string Reviser { get; set; } = null!;

    public DateOnly? LockedFrom { get; set; }

    public DateOnly? LockedUntil { get; set; }
}
