/*
 * Input to act on an existing authorization request; an unset Action defaults to None.
 */
using Ixdalin.Ace.CredentialManagement.Contracts.Attributes;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;

public class AuthorizationRequestUpdate
{
    [ValidAMSId] //Not allow empty
    public string AuthorizationRequestId { get; init; } = null!;

    public AuthorizationRequestAction Action { get; init; }
}
