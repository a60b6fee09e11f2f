/*
 * Reports a card's mobile invitation state: card number and identifier, optional invite text,
 * status number and optional validity end.
 */
using System;

namespace Ixdalin.Ace.CredentialManagement.Contracts.MobileAccess;

public class MobileAccessStatus
{
    public string? MobileInvite { get; set; }

    public string Number { get; set; } = null!;

    public string ACECardID { get; set; } = null!;

    public DateTimeOffset? ValidTo { get; set; }

    public int InviteStatusID { get; set; }
}
