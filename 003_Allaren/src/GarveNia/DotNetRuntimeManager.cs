using System.Text.RegularExpressions;
using GarveNia.Settings;

namespace GarveNia;


/// <summary>
/// The .NET runtime the started applications ask for in their runtimeconfig.json: the one installed
/// in the system, or else (or when ApplicationUserConfig.ForceToUseLocalDotNet is set) the
/// dotnet_runtime pack of the default local repository, handed to started processes by DOTNET_ROOT.
/// </summary>
public static class DotNetRuntimeManager
{
    const string RuntimeName = "Microsoft.NETCore.App";
    const string DotNetRootVariable = "DOTNET_ROOT";

    static List<Version> s_systemVersions;

    /// <summary>
    /// Forgets the runtimes found so far, so the next check looks again.
    /// </summary>
    public static void ResetVariables() => s_systemVersions = null;

    /// <summary>
    /// The framework version from a runtimeconfig.json; null when the file or the version is missing.
    /// </summary>
    public static Version ExtractVersion(string runtimeConfigPath)
    {
        if (!File.Exists(runtimeConfigPath))
            return null;
        var match = Regex.Match(File.ReadAllText(runtimeConfigPath), "\"version\"\\s*:\\s*\"([^\"]+)\"");
        return match.Success && Version.TryParse(match.Groups[1].Value, out var version) ? version : null;
    }

    /// <summary>
    /// True when no usable runtime is available: the same major version, at least the one needed
    /// (the default roll-forward of .NET).
    /// </summary>
    public static bool IsRepositoryVersionNeeded(Version version)
    {
        var available = ApplicationUserConfig.Config.ForceToUseLocalDotNet
            ? GetVersions(Environment.GetEnvironmentVariable(DotNetRootVariable))
            : SystemVersions;
        return !available.Any(x => x.Major == version.Major && x >= version);
    }

    /// <summary>
    /// Installs (when not yet installed) the newest dotnet_runtime pack of the same major version
    /// and points DOTNET_ROOT of this process, and so of every process it starts, at it.
    /// </summary>
    public static void InstallAndRegisterVersion(Version version)
    {
        var directory = LocalRepositoryManager.Default.GetOrInstal(RepositoryPackType.DotNetRuntime, version.ToString(), new Version(version.Major, int.MaxValue).ToString())
            ?? throw new UserException($"Nie znaleziono paczki .NET {version} w repozytoriach.");
        Environment.SetEnvironmentVariable(DotNetRootVariable, directory);
        ResetVariables();
    }

    static List<Version> SystemVersions => s_systemVersions ??= new[]
        {
            Environment.GetEnvironmentVariable(DotNetRootVariable),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "dotnet"),
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "dotnet")
        }.SelectMany(GetVersions).ToList();

    static IEnumerable<Version> GetVersions(string dotNetRoot)
    {
        var directory = string.IsNullOrEmpty(dotNetRoot) ? null : Path.Combine(dotNetRoot, "shared", RuntimeName);
        if (directory == null || !Directory.Exists(directory))
            return Enumerable.Empty<Version>();
        return Directory.GetDirectories(directory).Select(x => Version.TryParse(Path.GetFileName(x), out var v) ? v : null).Where(x => x != null);
    }
}
