namespace Ixdalin.Ace.MasterDataManagement.AceSdk.Contracts.Models;

/// <summary>
/// A stored request of a person for an authorization, not yet approved.
/// </summary>
public class AceRequestedAuthorizationAssignment
{
    public string AuthorizationRequestId { get; init; } = "";

    public string PersonId { get; init; } = "";

    public string AuthorizationId { get; init; } = "";
}
