// Stand-in for the ACE system's transactor gateway: applies a TransactRequest to the in-memory tables.
using System.Security.Cryptography;
using Ixdalin.MessageBroker.Contracts.Payloads.TransactorGateway;
using Ixdalin.MessageBroker.Contracts.RequestResponse.TransactorGateway;
using MassTransit;

namespace AceSystem;

/// <summary>
/// Applies all actions of one request, or none of them when a Delete matches no row.
/// </summary>
public sealed class TransactorGateway(AceTables tables) : IConsumer<TransactRequest>
{
    public Task Consume(ConsumeContext<TransactRequest> context)
    {
        var error = tables.Transact(work =>
        {
            foreach (var action in context.Message.Actions)
            {
                if (!work.TryGetValue(action.TableName, out var rows))
                {
                    work[action.TableName] = rows = [];
                }

                if (action.Action == DBAction.Insert)
                {
                    var row = new Dictionary<string, string>(action.Properties);
                    if (action.TableName == AceTables.AuthPerPersonRequest)
                    {
                        // 16 letters and digits, as the ACE system's ids are.
                        row["Id"] = Convert.ToHexString(RandomNumberGenerator.GetBytes(8));
                    }
                    rows.Add(row);
                }
                else if (rows.RemoveAll(row => action.Properties.All(p => row.GetValueOrDefault(p.Key) == p.Value)) == 0)
                {
                    return $"No row of {action.TableName} matches {string.Join(", ", action.Properties.Select(p => $"{p.Key}={p.Value}"))}";
                }
            }
            return null;
        });

        return context.RespondAsync(new TransactResponse { ErrorCode = error is null ? 0 : 1, ErrorText = error ?? "" });
    }
}
