/*
 * A person class entry: identifier, type, display text, optional customer display text, ordering
 * number and a locked access profile flag.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class PersonClass
{
    public string PersClassID { get; set; } = null!;

    public string PersClassType { get; set; } = null!;

    public string DisplayText { get; set; } = null!;

    public string? DisplayTextCustomer { get; set; }

    public int OrderNO { get; set; }
    
    public bool HasLockedAccessProfile { get; set; }
}
