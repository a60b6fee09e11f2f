// Stand-in for the message broker's contracts package: only what this product uses.
using Ixdalin.MessageBroker.Contracts.Payloads.TransactorGateway;

namespace Ixdalin.MessageBroker.Contracts.RequestResponse.TransactorGateway;

/// <summary>
/// The table changes that the transactor gateway applies as one transaction.
/// </summary>
public class TransactRequest
{
    public IList<TransactorAction> Actions { get; set; } = new List<TransactorAction>();
}

/// <summary>
/// ErrorCode 0 means the transaction was applied.
/// </summary>
public class TransactResponse
{
    public int ErrorCode { get; set; }

    public string ErrorText { get; set; } = "";
}
