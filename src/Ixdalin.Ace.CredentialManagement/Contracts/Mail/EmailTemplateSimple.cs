/*
 * Adds a subject to the base email template members.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Mail
{
    public class EmailTemplateSimple: EmailTemplateBase
    {
        public string Subject { get; set; } = null!;
    };
}
