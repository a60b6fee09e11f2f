/*
 * Flattens a PersonFull for export, renaming inherited fields and joining card numbers and
 * authorization names with commas and no spaces: cards 100 and 200 give "100,200".
 */
using System.Linq;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons;

public class PersonExport : PersonFull
{
    public string CardNumbers => string.Join(",", Cards.Select(c => c.CardNumber));

    public string Company => CompanyName;

    public string PatronymicName => Patronymic;

    public int? Gender => GenderID;

    public string StreetAndNumber => StreetHouseNo;

    public string PhoneNumber => PhoneMobile;

    public string LicencePlateNumber => CarLicenceNumber;

    public string AuthorizationNames => string.Join(",", Authorizations.Select(c => c.Name));
}
