/*
 * Holds person summaries with a separately set Count that is not computed from Persons.
 */
using System.Collections.Generic;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class PersonList
{
    public PersonList()
    {
        Persons = new List<PersonShort>();
    }

    public IList<PersonShort> Persons { get; set; }

    public int Count { get; set; }
}
