using System.ComponentModel.DataAnnotations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

/// <summary>
/// Export request. Filter may be null, and Offset skips that many records counting from the first.
/// </summary>
public class ExportControlPersonRequest
{
    public FilterControlPerson? Filter { get; set; }
    /// <summary>
    /// Отступ от первой записи
    /// </summary>
    public int Offset { get; set; }

    public PersonExportType ExportType { get; set; }
}

public class FilterControlPerson
{
    /// <summary>
    /// Defaults to 0.
    /// </summary>
    public int Page { get; set; } = default!;
    public bool IsRefreshPage { get; init; }
    /// <summary>
    /// The 512-character limits on Search and SortFieldName apply only when data annotations are
    /// validated, e.g. during model binding.
    /// </summary>
    [MaxLength(512)]
    public string? Search { get; set; }
    /// <summary>
    /// Сортировка очередности нажатия на колонку
    /// </summary>
    public bool IsLatestSort { get; init; }
    /// <summary>
    /// Поле для сортировки
    /// </summary>
    [MaxLength(512)]
    public string? SortFieldName { get; init; }
    /// <summary>
    /// Сортировка по направлению слева-направо или справа-налево
    /// </summary>
    public bool DirectSorting { get; init; }
}
