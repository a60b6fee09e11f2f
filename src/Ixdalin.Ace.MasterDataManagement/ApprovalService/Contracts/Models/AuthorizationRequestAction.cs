/*
 * Decision applied to an existing request; ApprovalService logs None as unexpected.
 */
namespace Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Models;

public enum AuthorizationRequestAction
{
    None,
    Approve,
    Reject,
    Retract
}
