/*
 * Groups the editable system settings and the per-language text settings; both lists stay null
 * until assigned.
 */
using System.Collections.Generic;
using Ixdalin.Ace.CredentialManagement.Contracts.Mail;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Configurations
{
    public class ConfigurationPage
    {
        public List<ConfigurationSystemEdit> ConfigurationSystems { get; set; }
        public List<ConfigurationSystemTextEdit> ConfigurationSystemTexts { get; set; }
    }
}
