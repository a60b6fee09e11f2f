/*
 * Turns requested changes to a person's authorization requests into table actions on
 * AuthPerPersonRequest and AuthPerPerson. It batches them into one TransactRequest, sends it over
 * MassTransit and waits for a TransactResponse. Updates are checked against the person's current
 * requests, read from the person authorization request service, which also supplies the ids used
 * for approvals. Both public methods skip the send when no action was built, and throw
 * InvalidOperationException on a nonzero ErrorCode.
 */
using Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Models;
using Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Services;
using Ixdalin.Ace.MasterDataManagement.AceSdk.Contracts.AccessServices;
using Ixdalin.MessageBroker.Contracts.Payloads.TransactorGateway;
using Ixdalin.MessageBroker.Contracts.RequestResponse.TransactorGateway;
using MassTransit;
using Microsoft.Extensions.Logging;

namespace Ixdalin.Ace.MasterDataManagement.ApprovalService.Services;

internal sealed class ApprovalService : IApprovalService
{
    /// <summary>
    /// Table names written into each TransactorAction: pending requests go to AuthPerPersonRequest,
    /// granted assignments go to AuthPerPerson.
    /// </summary>
    private const string TBL_AUTH_PER_PERSON = "AuthPerPerson";
    private const string TBL_AUTH_PER_PERSON_REQUEST = "AuthPerPersonRequest";

    private readonly ILogger<ApprovalService> _logger;
    /// <summary>
    /// GetResponse sends the whole batch and awaits a TransactResponse, whose ErrorCode decides
    /// success.
    /// </summary>
    private readonly IRequestClient<TransactRequest> _transactClient;
    /// <summary>
    /// Lists the person's current requested assignments, which are used to validate updates and to
    /// decide what RemoveAll deletes.
    /// </summary>
    private readonly IAcePersonAuthorizationRequestService _personAuthorizationRequestService;

    public ApprovalService(
        ILogger<ApprovalService> logger,
        IRequestClient<TransactRequest> transactClient,
        IAcePersonAuthorizationRequestService personAuthorizationRequestService)
    {
        _logger = logger;
        _transactClient = transactClient;
        _personAuthorizationRequestService = personAuthorizationRequestService;
    }

    /// <summary>
    /// Builds one batch in a fixed order: inserts for added requests first, then the actions for
    /// each update. personId must be non-null and userId non-empty, while userName is passed
    /// through unchecked.
    /// </summary>
    public async Task ProcessAuthorizationRequestsAsync(
        string personId,
        IList<AuthorizationRequestAdd> addedAuthorizationRequests,
        IList<AuthorizationRequestUpdate> updatedAuthorizationRequests,
        string userName,
        string userId)
    {
        ArgumentNullException.ThrowIfNull(personId);
        ArgumentNullException.ThrowIfNull(addedAuthorizationRequests);
        ArgumentNullException.ThrowIfNull(updatedAuthorizationRequests);
        // This check runs even when only updates are given, although userId is written only into
        // new request rows, as RequesterId.
        if (string.IsNullOrEmpty(userId))
        {
            throw new InvalidOperationException("No ACE user id specified");
        }

        // Create the single request to handle all required table modifications.
        var transactRequest = new TransactRequest
        {
            Actions = new List<TransactorAction>(),
        };

        // First add new authorization requests.
        foreach (var addedAuthorizationRequest in addedAuthorizationRequests)
        {
            // Duplicate entries in the list are not merged, so each one yields its own insert.
            transactRequest.Actions.Add(CreateAuthPerPersonRequestInsertAction(personId, addedAuthorizationRequest.AuthorizationId, userName, userId));
        }

        // Second create a map with all current authorization requests available in the ACE system for this person.
        // This is mainly used to fill in missing PersonId and AuthorizationId values, but also as a double fire wall
        // against sending transaction requests for non-existing authorization requests.
        var actualRequestedAuthorizationAssignments = new Dictionary<string, AceSdk.Contracts.Models.AceRequestedAuthorizationAssignment>();
        // With no updates the lookup is skipped, so a call that only adds requests makes no query.
        if (updatedAuthorizationRequests.Any())
        {
            // ToDictionary throws if two returned assignments share an AuthorizationRequestId.
            actualRequestedAuthorizationAssignments =
                (await _personAuthorizationRequestService.GetRequestedAuthorizationAssignmentsAsync(personId))
                .ToDictionary(r => r.AuthorizationRequestId, r => r);
        }

        // Third, update already existing authorization requests.
        foreach (var updatedAuthorizationRequest in updatedAuthorizationRequests)
        {
            // The map holds only this person's requests, so an unknown id, or one that belongs to
            // another person, is logged and skipped instead of becoming a delete.
            if (!actualRequestedAuthorizationAssignments.TryGetValue(updatedAuthorizationRequest.AuthorizationRequestId, out var actualRequestedAuthorizationAssignment))
            {
                _logger.LogWarning("Could not find authorization assignement request with Id {AuthorizationRequestId}", updatedAuthorizationRequest.AuthorizationRequestId);
                continue;
            }

            switch (updatedAuthorizationRequest.Action)
            {
                case AuthorizationRequestAction.Approve:
                    // Create a new approved role assignment out of the request.
                    transactRequest.Actions.Add(CreateAuthPerPersonRequestDeleteAction(updatedAuthorizationRequest.AuthorizationRequestId));
                    // The update carries only the request id, so the grant row takes its person
                    // and authorization ids from the looked-up assignment. The approver is stored
                    // as Reviser, with no user id.
                    transactRequest.Actions.Add(CreateAuthPerPersonInsertAction(actualRequestedAuthorizationAssignment.PersonId, actualRequestedAuthorizationAssignment.AuthorizationId, userName));
                    break;

                // Reject and Retract queue the same single delete, so the tables do not tell them
                // apart.
                case AuthorizationRequestAction.Reject:
                case AuthorizationRequestAction.Retract:
                    // Just remove the request.
                    transactRequest.Actions.Add(CreateAuthPerPersonRequestDeleteAction(updatedAuthorizationRequest.AuthorizationRequestId));
                    break;

                // None and any undefined value queue nothing; the error is logged and the loop
                // goes on.
                default:
                    _logger.LogError("Unexpected: {Action}", updatedAuthorizationRequest.Action);
                    break;
            }
        }

        // Example: no adds and one update with an unknown id leave zero actions, so no message is
        // sent.
        if (transactRequest.Actions.Count == 0)
        {
            // Optimization: If nothing needs to be done, we can safe other transactor calls.
            return;
        }

        // Send single transaction request.
        var response = await _transactClient.GetResponse<TransactResponse>(transactRequest);

        // Any nonzero ErrorCode fails the whole call, and one message carrying both the code and
        // the text is logged and thrown.
        if (response.Message.ErrorCode != 0)
        {
            var message = $"Processing transactor request failed, ErrorCode={response.Message.ErrorCode}, ErrorText={response.Message.ErrorText}";
            _logger.LogError(message);
            throw new InvalidOperationException(message);
        }
    }

    /// <summary>
    /// Deletes, in a single batch, every pending request currently listed for the person. userName
    /// and userId are not used here, because delete actions carry only the row id.
    /// </summary>
    public async Task RemoveAllAuthorizationRequestsAsync(
        string personId,
        string userName,
        string userId)
    {
        ArgumentNullException.ThrowIfNull(personId);

        var transactRequest = new TransactRequest
        {
            Actions = new List<TransactorAction>(),
        };

        // Queues one delete per listed request, keyed by its AuthorizationRequestId.
        foreach (var actualRequestedAuthorizationAssignment in await _personAuthorizationRequestService.GetRequestedAuthorizationAssignmentsAsync(personId))
        {
            transactRequest.Actions.Add(CreateAuthPerPersonRequestDeleteAction(actualRequestedAuthorizationAssignment.AuthorizationRequestId));
        }

        if (transactRequest.Actions.Count == 0)
        {
            // Optimization: If nothing needs to be done, we can safe other transactor calls.
            return;
        }

        // Send single transaction request.
        var response = await _transactClient.GetResponse<TransactResponse>(transactRequest);

        if (response.Message.ErrorCode != 0)
        {
            var message = $"Processing transactor request failed, ErrorCode={response.Message.ErrorCode}, ErrorText={response.Message.ErrorText}";
            _logger.LogError(message);
            throw new InvalidOperationException(message);
        }
    }

    /// <summary>
    /// Deletes one request row, identified only by its Id column.
    /// </summary>
    private static TransactorAction CreateAuthPerPersonRequestDeleteAction(string authRequestId)
    {
        var props = new Dictionary<string, string>
        {
            ["Id"] = authRequestId,
        };
        return new TransactorAction
        {
            Action = DBAction.Delete,
            TableName = TBL_AUTH_PER_PERSON_REQUEST,
            Properties = props,
        };
    }

    /// <summary>
    /// Inserts a pending request row that stores the caller twice: userId as RequesterId and
    /// userName as Reviser.
    /// </summary>
    private static TransactorAction CreateAuthPerPersonRequestInsertAction(string persId, string authId, string userName, string userId)
    {
        var props = new Dictionary<string, string>
        {
            ["PersId"] = persId,
            ["AuthId"] = authId,
            ["RequesterId"] = userId,
            ["Reviser"] = userName,
        };
        return new TransactorAction
        {
            Action = DBAction.Insert,
            TableName = TBL_AUTH_PER_PERSON_REQUEST,
            Properties = props,
        };
    }

    /// <summary>
    /// Inserts a granted assignment row, which unlike the request row has no RequesterId column.
    /// </summary>
    private static TransactorAction CreateAuthPerPersonInsertAction(string persId, string authId, string userName)
    {
        var props = new Dictionary<string, string>
        {
            ["PersId"] = persId,
            ["AuthId"] = authId,
            ["Reviser"] = userName,
        };
        return new TransactorAction
        {
            Action = DBAction.Insert,
            TableName = TBL_AUTH_PER_PERSON,
            Properties = props,
        };
    }
}
