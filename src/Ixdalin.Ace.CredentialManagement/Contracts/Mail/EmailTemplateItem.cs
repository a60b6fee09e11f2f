/*
 * An email template extended with file data, which starts null.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Mail
{
    public class EmailTemplateItem : EmailTemplateFull
    {
        public FileData File { get; set; } = null!;
    };
}
