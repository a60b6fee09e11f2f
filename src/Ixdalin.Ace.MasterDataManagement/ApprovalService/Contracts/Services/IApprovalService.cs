/*
 * Contract for changing a person's pending authorization requests: applying adds and decisions in
 * one call, or deleting every pending request. User name and id record who made the change.
 */
using Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Models;

namespace Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Services;

public interface IApprovalService
{
    Task ProcessAuthorizationRequestsAsync(
        string personId,
        IList<AuthorizationRequestAdd> addedAuthorizationRequests,
        IList<AuthorizationRequestUpdate> updatedAuthorizationRequests,
        string userName,
        string userId);

    Task RemoveAllAuthorizationRequestsAsync(
        string personId,
        string userName,
        string userId);
}
