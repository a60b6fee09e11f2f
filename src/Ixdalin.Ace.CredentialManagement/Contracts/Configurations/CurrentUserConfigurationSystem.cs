/*
 * Settings that apply to the current user, keyed by string and split into person-level and
 * role-level maps.
 */
using System.Collections.Generic;

namespace Ixdalin.Ace.CredentialManagement.Contracts.Configurations
{
    public class CurrentUserConfigurationSystem
    {
        public Dictionary<string, ConfigurationSystemByGroup> PersonConfigurationSystem { get; set; } = null!;
        public Dictionary<string, ConfigurationSystemByGroup> RoleConfigurationSystem { get; set; } = null!;
    }
}
