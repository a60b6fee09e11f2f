/*
 * Actions on an authorization request; None is value 0, what an unset field holds.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Authorizations;

public enum AuthorizationRequestAction
{
    None,
    Approve,
    Reject,
    Retract
}
