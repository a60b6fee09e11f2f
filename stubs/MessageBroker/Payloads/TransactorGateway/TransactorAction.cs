// Stand-in for the message broker's contracts package: only what this product uses.
namespace Ixdalin.MessageBroker.Contracts.Payloads.TransactorGateway;

public enum DBAction
{
    Insert,
    Delete
}

/// <summary>
/// One row change: Properties are the column values to insert, or to match for a delete.
/// </summary>
public class TransactorAction
{
    public DBAction Action { get; set; }

    public string TableName { get; set; } = "";

    public Dictionary<string, string> Properties { get; set; } = new();
}
