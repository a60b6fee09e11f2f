/*
 * Two-state outcome; Failure is 0, so an unset value reads as failure.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts;

public enum ResultCode
{
    Failure,

    Success
}
