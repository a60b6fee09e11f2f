/*
 * Pairs a person identifier with an email address; both can be set only during initialization.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.MobileAccess;

public class MobileAccessEmail
{
    public string PersonId { get; init; } = null!;

    public string Email { get; init; } = null!;
}
