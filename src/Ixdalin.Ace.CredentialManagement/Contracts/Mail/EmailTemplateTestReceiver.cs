/*
 * A simple template plus a test receiver for trying the template.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Mail
{
    public class EmailTemplateTestReceiver: EmailTemplateSimple
    {
        public string TestReceiver { get; set; } = null!;
    }
}
