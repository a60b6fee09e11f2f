/*
 * Wraps a ClaimsPrincipal and exposes identity values read from its claims on every access, plus
 * role flags parsed once in the constructor. Name, id and scope lookups always reflect the current
 * claim set, while UserRoles is fixed at construction. UserRolesList turns those flags back into
 * names for JSON under "userRoles". Timeouts, upload size and mobile access settings are plain
 * properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Text.Json.Serialization;
using Ixdalin.Ace.CredentialManagement.Contracts.Configurations;

namespace Ixdalin.Ace.CredentialManagement.Contracts;

public class CurrentUser
{
    /// <summary>
    /// Read by every claim-based member; the ?. guards make a null principal yield null values
    /// instead of throwing.
    /// </summary>
    private readonly ClaimsPrincipal _user;

    public const string PersonIDClaim = "PersonId";
    public const string UserIDClaim = "UserId";


    public CurrentUser(ClaimsPrincipal user)
    {
        _user = user;
        ConfigurationSystem = new CurrentUserConfigurationSystem();
        // Keys compare case-insensitively, so "en" and "EN" address the same entry.
        Languages = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        UserRoles = GetRoles(user);
    }

    /// <summary>
    /// True when a NameIdentifier claim has a non-empty value; role, user id and person id claims
    /// play no part.
    /// </summary>
    public bool IsAuthorized => !string.IsNullOrEmpty(Username);

    /// <summary>
    /// With several NameIdentifier claims the first wins; excluded from JSON, as is ACEPersonID,
    /// while ACEUserID is serialized.
    /// </summary>
    [JsonIgnore]
    public string? Username => _user?.Claims.FirstOrDefault(f => f.Type == ClaimTypes.NameIdentifier)?.Value;

    public string? ACEUserID => _user?.Claims.FirstOrDefault(f => f.Type == UserIDClaim)?.Value;

    [JsonIgnore]
    public string? ACEPersonID => _user?.Claims.FirstOrDefault(f => f.Type == PersonIDClaim)?.Value;

    public string? LastName => _user?.Claims.FirstOrDefault(f => f.Type == ClaimTypes.Surname)?.Value;
    public string? FirstName => _user?.Claims.FirstOrDefault(f => f.Type == ClaimTypes.GivenName)?.Value;

    [JsonPropertyName("userRoles")]
    public IList<string> UserRolesList
    {
        get
        {
            var result = new List<string>();
            // A null UserRoles, meaning no principal or no role claims at all, yields an empty
            // list.
            if (!UserRoles.HasValue)
            {
                return result;
            }
            // Enum.GetValues walks members in ascending value order and adds each member whose
            // bits are all set, so a composite member defined in the enum appears alongside its
            // parts.
            foreach (UserRoles role in Enum.GetValues(typeof(UserRoles)))
            {
                if (UserRoles.Value.HasFlag(role))
                {
                    result.Add(role.ToString());
                }
            }

            return result;
        }
    }

    [JsonIgnore]
    public UserRoles? UserRoles { get; }

    public CurrentUserConfigurationSystem ConfigurationSystem { get; }
    public Dictionary<string, string> Languages { get; }
    /// <summary>
    /// Not set by the constructor; stays 0 until assigned, as do the settings below.
    /// </summary>
    public int StartoverTimeoutAskSeconds { get; set; }

    public int StartoverTimeoutResetSeconds { get; set; }

    public int MaximumUploadFileSizeBytes { get; set; }

    public string? MobileAccessBackend { get; set; }

    public bool IsMobileAccessEnabled { get; set; }

    /// <summary>
    /// False for null or empty scope; otherwise needs a "scope" claim whose whole value equals
    /// scope under ordinal, case-sensitive comparison.
    /// </summary>
    public bool CheckMobileAccessScope(string scope) => !string.IsNullOrEmpty(scope) && _user?.Claims.Any(f => f.Type == "scope" && f.Value == scope) == true;

    /// <summary>
    /// Null for a null principal or when no role claims exist. Otherwise claim values are matched
    /// case-sensitively to enum member names, unknown names are dropped and the rest are ORed from
    /// 0: claims naming two defined members give both flags combined, while claims naming none give
    /// 0, not null.
    /// </summary>
    private static UserRoles? GetRoles(ClaimsPrincipal? claimsPrincipal) =>
        claimsPrincipal == null
            ? null
            : claimsPrincipal
                .FindAll(x => x.Type == ClaimTypes.Role)
                .Select(x => x.Value)
                .ToList() is {Count: > 0} userRoleStrings
                ? userRoleStrings
                    .Where(c => Enum.IsDefined(typeof(UserRoles), c))
                    .Select(a => (UserRoles)Enum.Parse(typeof(UserRoles), a))
                    .Aggregate((UserRoles)0, (a, b) => a | b)
                : null;

}
