/*
 * Bundles person titles, companies, person classes and authorizations with a verification PIN
 * length; each list is null until assigned.
 */
using System.Collections.Generic;
using Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;
using Ixdalin.Ace.CredentialManagement.Contracts.Companies;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class SettingModel
{
    public List<string> PersonTitles { get; set; } = null!;

    public List<Company> Companies { get; set; } = null!;

    public List<PersonClass> PersonClasses { get; set; }= null!;

    public List<Authorization> Authorizations { get; set; } = null!;

    public int VerificationPinLength { get; set; }
}
