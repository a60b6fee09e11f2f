/*
 * Person export formats: Excel, or CSV split by semicolons or by commas.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Persons
{
    public enum PersonExportType
    {
        ExportToExcel = 0,
        ExportToCSVSemicolonDelimited = 1,
        ExportToCSVCommaDelimited = 2
    }
}
