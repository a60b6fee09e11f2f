using Ixdalin.Ace.MasterDataManagement.AceSdk.Contracts.Models;

namespace Ixdalin.Ace.MasterDataManagement.AceSdk.Contracts.AccessServices;

/// <summary>
/// Reads the authorization requests that the ACE system stores for a person.
/// </summary>
public interface IAcePersonAuthorizationRequestService
{
    Task<IEnumerable<AceRequestedAuthorizationAssignment>> GetRequestedAuthorizationAssignmentsAsync(string personId);
}
