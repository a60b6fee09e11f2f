/*
 * Carries site identifier, company name and build version, non-nullable but null until assigned.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.MobileAccess;

public class SystemInfo
{
    public string SiteID { get; set; } = null!;

    public string CompanyName { get; set; } = null!;

    public string BuildVersion { get; set; } = null!;
}
