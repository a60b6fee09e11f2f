/*
 * Tests the ApprovalService on a fresh host for each test, by reading the stub tables after each
 * call. Helpers fix the actor: adds run as Jane with user id U1, and updates run as John with U2,
 * so the Reviser column shows who made a change. The tests cover adding, approving, rejecting and
 * retracting requests, skipping unknown ids, and removing every request of a person. They also
 * check that an empty user id or a gateway error leaves the tables unchanged.
 */
using Autofac;
using Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Models;
using Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Services;

namespace Tests;

public class ApprovalServiceTests : TestHost
{
    /// <summary>
    /// This literal must equal AceTables.AuthPerPersonRequest.
    /// </summary>
    private const string Requests = "AuthPerPersonRequest";

    private IApprovalService Service => Container.Resolve<IApprovalService>();

    private Task Add(string personId, params string[] authorizationIds) =>
        Service.ProcessAuthorizationRequestsAsync(
            personId, authorizationIds.Select(a => new AuthorizationRequestAdd { AuthorizationId = a }).ToList(), [], "Jane", "U1");

    private Task Update(string personId, params (string Id, AuthorizationRequestAction Action)[] updates) =>
        Service.ProcessAuthorizationRequestsAsync(
            personId, [], updates.Select(u => new AuthorizationRequestUpdate { AuthorizationRequestId = u.Id, Action = u.Action }).ToList(), "John", "U2");

    /// <summary>
    /// Single throws when no row or more than one row has this AuthId, so each test uses an
    /// authorization id only once across all persons.
    /// </summary>
    private string RequestId(string authorizationId) => Tables.Rows(Requests).Single(r => r["AuthId"] == authorizationId)["Id"];

    /// <summary>
    /// Sorted so the assertions do not depend on row order.
    /// </summary>
    private IEnumerable<string> RequestedAuthorizations() => Tables.Rows(Requests).Select(r => r["AuthId"]).Order();

    [Fact]
    public async Task ProcessAuthorizationRequests_AddsApprovesRejectsAndRetracts()
    {
        await Add("P1", "A1", "A2", "A3", "A4");
        var request = Tables.Rows(Requests).Single(r => r["AuthId"] == "A1");
        // The stub gateway makes ids as the hex of 8 random bytes, which gives 16 characters from
        // 0-9 and A-F.
        Assert.Matches("^[0-9A-Za-z]{16}$", request["Id"]);
        Assert.Equal(("P1", "U1", "Jane"), (request["PersId"], request["RequesterId"], request["Reviser"]));

        await Update("P1",
            (RequestId("A1"), AuthorizationRequestAction.Approve),
            (RequestId("A2"), AuthorizationRequestAction.Reject),
            (RequestId("A3"), AuthorizationRequestAction.Retract));

        // Only Approve writes a granted row, carrying John as Reviser. Reject and Retract only
        // drop the request, so A4 alone remains requested.
        var granted = Assert.Single(Tables.Rows("AuthPerPerson"));
        Assert.Equal(new Dictionary<string, string> { ["PersId"] = "P1", ["AuthId"] = "A1", ["Reviser"] = "John" }, granted);
        Assert.Equal(["A4"], RequestedAuthorizations());
    }

    [Fact]
    public async Task ProcessAuthorizationRequests_SkipsOnlyUnknownIdsAndActionNone()
    {
        await Add("P1", "A1", "A2");
        await Add("P2", "B1");

        // Another person's request is unknown for P1.
        await Update("P1",
            ("0000000000000000", AuthorizationRequestAction.Approve),
            (RequestId("B1"), AuthorizationRequestAction.Approve),
            (RequestId("A1"), AuthorizationRequestAction.None),
            (RequestId("A2"), AuthorizationRequestAction.Reject));

        Assert.Empty(Tables.Rows("AuthPerPerson"));
        Assert.Equal(["A1", "B1"], RequestedAuthorizations());
    }

    [Fact]
    public async Task ProcessAuthorizationRequests_RefusesAnEmptyUserIdAndGatewayErrors()
    {
        // The empty user id is refused before any change reaches the tables.
        await Assert.ThrowsAsync<InvalidOperationException>(() => Service.ProcessAuthorizationRequestsAsync(
            "P1", [new AuthorizationRequestAdd { AuthorizationId = "A1" }], [], "Jane", ""));
        Assert.Empty(Tables.Rows(Requests));

        await Add("P1", "A1");
        var id = RequestId("A1");
        // The second delete of the same request matches no row, so the gateway applies none of the transaction.
        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => Service.ProcessAuthorizationRequestsAsync(
            "P1",
            [new AuthorizationRequestAdd { AuthorizationId = "A2" }],
            [
                new AuthorizationRequestUpdate { AuthorizationRequestId = id, Action = AuthorizationRequestAction.Reject },
                new AuthorizationRequestUpdate { AuthorizationRequestId = id, Action = AuthorizationRequestAction.Retract },
            ],
            "Jane",
            "U1"));
        // The gateway's ErrorText reaches the exception message. Because AceTables.Transact
        // discards its copy on error, the add of A2 in the same call is not kept either.
        Assert.Contains($"{Requests} matches Id={id}", error.Message);
        Assert.Equal(["A1"], RequestedAuthorizations());
    }

    [Fact]
    public async Task RemoveAllAuthorizationRequests_DeletesOnlyThatPersonsRequests()
    {
        await Add("P1", "A1", "A2");
        await Add("P2", "B1");

        // The delete is limited to P1, so B1 of P2 stays.
        await Service.RemoveAllAuthorizationRequestsAsync("P1", "Jane", "U1");

        Assert.Equal(["B1"], RequestedAuthorizations());
    }
}
