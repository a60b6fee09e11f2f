#pragma warning disable
namespace Ixdalin.Ace.MasterDataManagement.EventService
{
    using System;
    
    /// <summary>
    /// Provides constant values for assembly metadata that was specified in the project file.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Nerdbank.GitVersioning.Tasks", "3.6.133.12845")]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    internal static class ThisAssembly
    {
        /// <summary>
        /// The full version as represented in the git tag.
        /// </summary>
        internal const string AssemblyFileVersion = "1.0.6.2905";
        /// <summary>
        /// The SemVer 2.0 full version as represented in the git tag, with either the "v" prefix removed or a prefix of "0.0.0-g" is used if there was no tag.
        /// </summary>
        internal const string AssemblyInformationalVersion = "1.0.6+0b59cbd640";
        internal const string AssemblyName = "Ixdalin.Ace.MasterDataManagement.EventService";
        internal const string AssemblyTitle = "Ixdalin.Ace.MasterDataManagement.EventService";
        internal const string AssemblyVersion = "1.0.0.0";
        /// <summary>
        /// The full git commit hash.
        /// </summary>
        internal const string GitCommitId = "0b59cbd640e013cdf71b2f258d61f447b2b1d98a";
        /// <summary>
        /// The UTC date of the git commit.
        /// </summary>
        internal static readonly DateTime GitCommitDate = new DateTime(638518842470000000, DateTimeKind.Utc);
        internal const bool IsPrerelease = false;
        internal const bool IsPublicRelease = false;
        internal const string RootNamespace = "Ixdalin.Ace.MasterDataManagement.EventService";
        internal const string AssemblyConfiguration = "Release";
    }
}
