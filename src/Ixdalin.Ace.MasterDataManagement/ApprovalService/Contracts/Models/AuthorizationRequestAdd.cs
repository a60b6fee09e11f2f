/*
 * Identifies the authorization that a new request asks for.
 */
namespace Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Models;

public class AuthorizationRequestAdd
{
    public string AuthorizationId { get; init; } = "";
}
