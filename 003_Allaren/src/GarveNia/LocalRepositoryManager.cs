using GarveNia.Settings;

namespace GarveNia;


/// <summary>
/// Local repositories under the program data path (ApplicationUserConfig.RepositoryDataPath): the
/// default one in the path itself, the test one in "Test", private profile repositories in
/// "Profiles\&lt;profile&gt;". One instance per directory, so repositories compare by reference.
/// </summary>
public static class LocalRepositoryManager
{
    const string TestDirectoryName = "Test";
    const string ProfilesDirectoryName = "Profiles";

    static readonly Dictionary<string, LocalRepository> s_repositories = new();

    static string DataPath => ApplicationUserConfig.Config.RepositoryDataPath;

    static string ProfilesDirectory => Path.Combine(DataPath, ProfilesDirectoryName);

    public static LocalRepository Default => Get(LocalRepositoryType.Default, "Default", DataPath);

    public static LocalRepository Test => Get(LocalRepositoryType.Test, "Test", Path.Combine(DataPath, TestDirectoryName));

    public static IEnumerable<LocalRepository> All
    {
        get
        {
            var result = new List<LocalRepository> { Default, Test };
            if (Directory.Exists(ProfilesDirectory))
                result.AddRange(Directory.GetDirectories(ProfilesDirectory).Select(x => Get(LocalRepositoryType.Profile, FileManager.GetFromPathSafeString(Path.GetFileName(x)), x)));
            return result;
        }
    }

    public static LocalRepository GetProfileRepository(string profileName)
        => Get(LocalRepositoryType.Profile, profileName, Path.Combine(ProfilesDirectory, FileManager.GetPathSafeString(profileName)));

    /// <summary>
    /// The repository whose directory holds the given application directory, or null.
    /// </summary>
    public static LocalRepository GetByLocation(string appLocation)
    {
        var parent = Path.GetDirectoryName(Path.GetFullPath(appLocation).TrimEnd('\\', '/'));
        return All.FirstOrDefault(x => string.Equals(Path.GetFullPath(x.Directory).TrimEnd('\\', '/'), parent, StringComparison.OrdinalIgnoreCase));
    }

    /// <summary>
    /// Every installed pack of every local repository.
    /// </summary>
    public static IEnumerable<LocalRepositoryPack> GetPackages()
        => All.SelectMany(x => x.GetPackages()).ToList();

    static LocalRepository Get(LocalRepositoryType type, string name, string directory)
    {
        lock (s_repositories)
        {
            if (!s_repositories.TryGetValue(directory, out var repository))
                s_repositories[directory] = repository = new LocalRepository(type, name, directory);
            return repository;
        }
    }
}
