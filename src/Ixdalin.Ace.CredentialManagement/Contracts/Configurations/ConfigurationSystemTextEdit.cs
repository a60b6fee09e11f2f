/*
 * Edit form for a text setting with one string per language key; the map starts empty rather than
 * null, so it can be filled directly.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Configurations
{
    public class ConfigurationSystemTextEdit
    {
        [Required]
        public string Key { get; set; }
        public bool IsEnabled { get; set; }
        public Dictionary<string, string> ValueByLanguage { get; set; } = [];
    }
}
