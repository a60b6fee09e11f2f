// Stand-in for the ACE system's database: in-memory tables, shared by the gateway and the read service.
namespace AceSystem;

/// <summary>
/// Table name to rows, each row column to value.
/// </summary>
public sealed class AceTables
{
    public const string AuthPerPersonRequest = "AuthPerPersonRequest";

    private readonly object _lock = new();
    private Dictionary<string, List<Dictionary<string, string>>> _tables = new();

    public IReadOnlyList<IReadOnlyDictionary<string, string>> Rows(string tableName)
    {
        lock (_lock)
        {
            return _tables.TryGetValue(tableName, out var rows) ? rows.ToList() : [];
        }
    }

    /// <summary>
    /// Runs change on a copy of the tables and keeps the copy only when change returns no error.
    /// </summary>
    public string? Transact(Func<Dictionary<string, List<Dictionary<string, string>>>, string?> change)
    {
        lock (_lock)
        {
            var copy = _tables.ToDictionary(t => t.Key, t => t.Value.ToList());
            var error = change(copy);
            if (error is null)
            {
                _tables = copy;
            }
            return error;
        }
    }
}
