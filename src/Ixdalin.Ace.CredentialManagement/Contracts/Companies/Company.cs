/*
 * Init-only company record with id, name, company number and last update time.
 */
using System;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Companies;

public class Company
{
    public string CompanyId { get; init; } = null!;
    public string Name { get; init; } = null!;
    public string CompanyNumber { get; init; } = null!;
    public DateTime LastUpdated { get; init; }
}
