// Does a host's part once for all three parts (see Host), with a subscriber that prints each event.
using System.Security.Claims;
using System.Text.Json;
using AceSystem;
using Autofac;
using Ixdalin.Ace.CredentialManagement.Contracts;
using Ixdalin.Ace.MasterDataManagement.AceSdk.Contracts.AccessServices;
using Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Models;
using Ixdalin.Ace.MasterDataManagement.ApprovalService.Contracts.Services;
using Ixdalin.Ace.MasterDataManagement.EventService.Contracts.Services;
using Ixdalin.MessageBroker.Contracts.Commands.Events;
using MassTransit;
using Host = Example.Host;

var tables = new AceTables();
// Host.StartAsync has already started the bus. `await using` disposes the container when the
// program ends.
await using var container = await Host.StartAsync(tables);
var busControl = container.Resolve<IBusControl>();
// The subscriber completes this, so the program can wait for the published command to arrive.
var printed = new TaskCompletionSource();
// Awaiting Ready binds the endpoint before anything is published, so the command is not sent
// before a subscriber exists.
await busControl.ConnectReceiveEndpoint("event-printer", endpoint => endpoint.Handler<PublishEventCommand>(context =>
{
    Console.WriteLine($"Subscriber received PublishEventCommand {context.MessageId}");
    // TrySetResult, unlike SetResult, does not throw if a second delivery arrives.
    printed.TrySetResult();
    return Task.CompletedTask;
})).Ready;

var approvals = container.Resolve<IApprovalService>();
const string first = "PERSON0000000001", second = "PERSON0000000002";

await approvals.ProcessAuthorizationRequestsAsync(
    first, [new() { AuthorizationId = "AUTH000000000001" }, new() { AuthorizationId = "AUTH000000000002" }], [], "Jane", "USER000000000001");
PrintTables($"{first}: two authorization requests added");

// The gateway generates request ids, so they have to be read back before the requests can be
// approved or rejected. Index 0 and 1 follow the order the read service returns.
var requests = (await container.Resolve<IAcePersonAuthorizationRequestService>().GetRequestedAuthorizationAssignmentsAsync(first)).ToList();
await approvals.ProcessAuthorizationRequestsAsync(
    first,
    [],
    [
        new() { AuthorizationRequestId = requests[0].AuthorizationRequestId, Action = AuthorizationRequestAction.Approve },
        new() { AuthorizationRequestId = requests[1].AuthorizationRequestId, Action = AuthorizationRequestAction.Reject },
    ],
    "John",
    "USER000000000002");
PrintTables($"{first}: request for {requests[0].AuthorizationId} approved, for {requests[1].AuthorizationId} rejected");

await approvals.ProcessAuthorizationRequestsAsync(second, [new() { AuthorizationId = "AUTH000000000003" }], [], "Jane", "USER000000000001");
PrintTables($"{second}: one authorization request added");
await approvals.RemoveAllAuthorizationRequestsAsync(second, "John", "USER000000000002");
PrintTables($"{second}: all authorization requests removed");

await container.Resolve<IEventPublisherService>().PublishAsync(new PublishEventCommand());
// WaitAsync throws a TimeoutException if no delivery arrives within 10 seconds.
await printed.Task.WaitAsync(TimeSpan.FromSeconds(10));

// This CurrentUser has no person id claim. As the contracts tests show, Username and ACEPersonID
// are left out of its JSON.
var user = new CurrentUser(new ClaimsPrincipal(new ClaimsIdentity([
    new Claim(ClaimTypes.NameIdentifier, "jane"),
    new Claim(ClaimTypes.GivenName, "Jane"),
    new Claim(CurrentUser.UserIDClaim, "USER000000000001"),
    new Claim(ClaimTypes.Role, "Requester"),
])));
Console.WriteLine($"CurrentUser: {JsonSerializer.Serialize(user)}");
Console.WriteLine($"Failed ResultModel: {JsonSerializer.Serialize(ResultModel.FailureResultIsNotFound(ErrorCode.PersonNotFound, "Person not found"))}");

// The bus is stopped here, before `await using` disposes the container.
await busControl.StopAsync();

void PrintTables(string step)
{
    Console.WriteLine(step);
    // AceTables has a constant only for the request table, so the granted table is named by its
    // literal.
    foreach (var table in new[] { "AuthPerPerson", AceTables.AuthPerPersonRequest })
    {
        var rows = tables.Rows(table);
        // Columns are joined as key=value with commas and rows with semicolons. A table never
        // written gives an empty list from Rows, so it prints "no rows".
        Console.WriteLine($"  {table}: {(rows.Count == 0 ? "no rows" : string.Join("; ", rows.Select(row => string.Join(", ", row.Select(c => $"{c.Key}={c.Value}")))))}");
    }
}
