using System;


/// <summary>
///  Provides direct access to Nerdbank.GitVersioning.ThisAssembly() set be Nerdbank.GitVersioning
/// </summary>
[System.CodeDom.Compiler.GeneratedCodeAttribute("Nerdbank.GitVersioning.Tasks", "3.6.133.12845")]
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
internal static partial class ThisAssembly {
    
    /// <summary>
    /// The value of the MSBuild $(Configuration) property while building this assembly
    /// </summary>
    internal const string AssemblyConfiguration = "Release";
    
    /// <summary>
    /// The full four part version for this assembly
    /// </summary>
    internal const string AssemblyFileVersion = "2.0.346.2905";
    
    /// <summary>
    /// Nerdbank.GitVersioning's SemVer 2.0 format for the generated version.
    /// </summary>
    internal const string AssemblyInformationalVersion = "2.0.346+0b59cbd640";
    
    /// <summary>
    /// Value of the the AssemblyName property as defined in the csproj
    /// </summary>
    internal const string AssemblyName = "Ixdalin.Ace.CredentialManagement.Contracts";
    
    /// <summary>
    /// The title of this assembly
    /// </summary>
    internal const string AssemblyTitle = "Ixdalin.Ace.CredentialManagement.Contracts";
    
    /// <summary>
    /// The major.minor.build or major.minor.revision portion of the assembly version. This value is stable for the entire branch.
    /// </summary>
    internal const string AssemblyVersion = "2.0.0.0";
    
    /// <summary>
    /// The full commit ID of the current commit.
    /// </summary>
    internal const string GitCommitId = "0b59cbd640e013cdf71b2f258d61f447b2b1d98a";
    
    /// <summary>
    /// When the current commit was authored (in UTC).
    /// </summary>
    internal static readonly System.DateTime GitCommitDate = new System.DateTime(638518842470000000L, System.DateTimeKind.Utc);
    
    /// <summary>
    /// Whether the source code for this assembly was tagged for release.
    /// </summary>
    internal const bool IsPrerelease = false;
    
    /// <summary>
    /// Whether this release is a public release build.
    /// </summary>
    internal const bool IsPublicRelease = false;
    
    /// <summary>
    /// Value of the the RootNamespace property as defined in the csproj
    /// </summary>
    internal const string RootNamespace = "Ixdalin.Ace.CredentialManagement.Contracts";
}
