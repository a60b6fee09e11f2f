/*
 * Adds carbon copy text and a separate BindCarbonCopy string to test-receiver template data.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Mail;

public class EmailTemplateFull : EmailTemplateTestReceiver
{
    public string? CarbonCopy { get; set; }

    public string? BindCarbonCopy { get; set; }
}
