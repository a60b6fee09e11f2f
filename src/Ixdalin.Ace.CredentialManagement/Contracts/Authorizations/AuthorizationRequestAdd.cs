/*
 * Input to request an authorization, whose id must be 16 letters or digits.
 */
using Ixdalin.Ace.CredentialManagement.Contracts.Attributes;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;

public class AuthorizationRequestAdd
{
    [ValidAMSId] public string AuthorizationId { get; init; } = null!;
}
