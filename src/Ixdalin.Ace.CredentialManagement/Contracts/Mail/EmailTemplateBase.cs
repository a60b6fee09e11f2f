/*
 * Links an email template type number to an optional body file identifier.
 */
using System;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Mail;

public class EmailTemplateBase
{
    public Guid? BodyFileID { get; set; }

    public int EmailTemplateTypeID { get; set; }
}
