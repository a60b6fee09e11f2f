#pragma warning disable
namespace Ixdalin.Ace.MasterDataManagement.ApprovalService {
    using System;
    using System.Reflection;

    /// <summary>
    /// Provides access to the version and git commit id used for the
    /// compilation of this assembly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Nerdbank.GitVersioning.Tasks", "3.6.133.12845")]
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    static class ThisAssembly {
        /// <summary>The informational version for this assembly.</summary>
        internal const string AssemblyInformationalVersion = "1.0.6+0b59cbd640";
        /// <summary>The file version for this assembly.</summary>
        internal const string AssemblyFileVersion = "1.0.6.2905";
        /// <summary>The version for this assembly.</summary>
        internal const string AssemblyVersion = "1.0.0.0";
        /// <summary>The <see cref="DateTime"/> of the commit used to compile this assembly, expressed as UTC time.</summary>
        internal static readonly DateTime GitCommitDate = new DateTime(638518842470000000, DateTimeKind.Utc);
        /// <summary>The git commit id used to compile this assembly.</summary>
        internal const string GitCommitId = "0b59cbd640e013cdf71b2f258d61f447b2b1d98a";
        /// <summary>Value indicates whether this assembly is a public release or not.</summary>
        internal const bool IsPublicRelease = false;
        /// <summary>Value indicates whether this assembly is a pre-release or not.</summary>
        internal const bool IsPrerelease = false;
        /// <summary>The current configuration used to compile this assembly.</summary>
        internal const string AssemblyConfiguration = "Release";
        /// <summary>The simple name for this assembly.</summary>
        internal const string AssemblyName = "Ixdalin.Ace.MasterDataManagement.ApprovalService";
        /// <summary>The title for this assembly.</summary>
        internal const string AssemblyTitle = "Ixdalin.Ace.MasterDataManagement.ApprovalService";
        /// <summary>The root namespace for this assembly.</summary>
        internal const string RootNamespace = "Ixdalin.Ace.MasterDataManagement.ApprovalService";
    }
}
