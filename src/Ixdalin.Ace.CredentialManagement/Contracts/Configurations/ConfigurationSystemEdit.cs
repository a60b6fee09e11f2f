/*
 * Edit form for one system setting; [Required] rejects a null or empty Key, while the other
 * members are not checked.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Configurations
{
    public class ConfigurationSystemEdit
    {
        [Required]
        public string Key { get; set; } = null!;

        public string Value { get; set; } = null!;

        public string AdditionalValue { get; set; } = null!;

        public bool IsEnabled { get; set; }
    }
}
