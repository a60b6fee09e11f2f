/*
 * Describes a mobile access installer: required identifier and names, optional company and contact
 * details and notes, and the invitation's link, acceptance flag, email to send, status number and
 * optional validity end.
 */
using System;

namespace Ixdalin.Ace.CredentialManagement.Contracts.MobileAccess;

public class Installer
{
    /// <summary>
    /// The null! initializers only silence nullable warnings; these strings are null until
    /// assigned.
    /// </summary>
    public string InstallerID { get; set; } = null!;

    public string FirstName { get; set; } = null!;

    public string LastName { get; set; } = null!;

    public string? CompanyName { get; set; }

    public string? Email { get; set; }

    public string? PhoneNumber { get; set; }

    public string? Notes { get; set; }

    public string? InviteLink { get; set; }

    public bool IsInviteAccepted { get; set; }

    public string? EmailToSend { get; set; }

    public DateTimeOffset? ValidTo { get; set; }

    public int InviteStatusID { get; set; }
}
