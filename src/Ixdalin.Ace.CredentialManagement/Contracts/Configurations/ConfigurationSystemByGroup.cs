/*
 * A setting's value with an optional additional value that may be null.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Configurations
{
    public class ConfigurationSystemByGroup
    {
        public string Value { get; set; } = null!;
        public string AdditionalValue { get; set; }
    }
}
