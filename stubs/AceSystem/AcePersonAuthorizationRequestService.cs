// Stand-in for the ACE SDK's read service: reads the person's requests from the in-memory tables.
using Ixdalin.Ace.MasterDataManagement.AceSdk.Contracts.AccessServices;
using Ixdalin.Ace.MasterDataManagement.AceSdk.Contracts.Models;

namespace AceSystem;

public sealed class AcePersonAuthorizationRequestService(AceTables tables) : IAcePersonAuthorizationRequestService
{
    public Task<IEnumerable<AceRequestedAuthorizationAssignment>> GetRequestedAuthorizationAssignmentsAsync(string personId) =>
        Task.FromResult<IEnumerable<AceRequestedAuthorizationAssignment>>(tables.Rows(AceTables.AuthPerPersonRequest)
            .Where(r => r.GetValueOrDefault("PersId") == personId)
            .Select(r => new AceRequestedAuthorizationAssignment
            {
                AuthorizationRequestId = r["Id"],
                PersonId = r["PersId"],
                AuthorizationId = r["AuthId"],
            })
            .ToList());
}
