/*
 * Sign-in settings for an OpenID Connect identity provider: authority, client id, requested
 * scopes, and the redirect targets after login and after logout.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts.Configurations
{
    public class IdentityServerConfig
    {
        public string Authority { get; set; } = null!;

        public string ClientId { get; set; } = null!;

        public string[] Scopes { get; set; } = null!;

        public string RedirectUri { get; set; } = null!;

        public string PostLogoutRedirectUri { get; set; } = null!;
    }
}
