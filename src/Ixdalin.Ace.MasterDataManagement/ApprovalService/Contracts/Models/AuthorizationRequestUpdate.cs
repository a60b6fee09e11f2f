/*
 * Pairs an existing authorization request id with the action to apply.
 */
namespace Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Models;

public class AuthorizationRequestUpdate
{
    public string AuthorizationRequestId { get; init; }

    public AuthorizationRequestAction Action { get; init; }
}
