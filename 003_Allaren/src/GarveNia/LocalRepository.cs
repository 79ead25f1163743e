using System.IO.Packaging;
using GarveNia.Models;

namespace GarveNia;


/// <summary>
/// Katalog na dysku z zainstalowanymi (rozpakowanymi) paczkami; każda paczka leży w podkatalogu
/// nazwanym jak paczka, np. "[allaren_app][2020-11-30__00..00..00]".
/// </summary>
public class LocalRepository
{
    public LocalRepositoryType Type { get; }

    public string Name { get; }

    public string Directory { get; }


    public LocalRepository(LocalRepositoryType type, string name, string directory)
    {
        Type = type;
        Name = name;
        Directory = directory;
    }


    /// <summary>
    /// Installed packs, all of them when type is null; subdirectories whose names are not pack
    /// names are skipped.
    /// </summary>
    public IEnumerable<LocalRepositoryPack> GetPackages(RepositoryPackType? type = null)
    {
        if (!System.IO.Directory.Exists(Directory))
            yield break;

        foreach (var directory in System.IO.Directory.GetDirectories(Directory))
        {
            var name = RepositoryPackName.TryParse(directory);
            if (name != null && (type == null || name.Type == type))
                yield return new LocalRepositoryPack(this, directory, name);
        }
    }

    /// <summary>
    /// Directory of the installed pack holding the version (with versionMax: the highest one within
    /// version..versionMax); when none is installed, the pack is installed from the repositories in
    /// priority order. Null when no repository has it.
    /// </summary>
    public string GetOrInstal(RepositoryPackType type, string version, string versionMax = null, bool allowBeta = false)
    {
        bool Fits(RepositoryPackName name) => name.Type == type && (allowBeta || !name.IsBetaVersion)
            && (versionMax == null ? name.IsVersionInRange(version) : name.CompareVersionTo(version) >= 0 && name.CompareVersionTo(versionMax) <= 0);

        var installed = Latest(GetPackages(type).Where(x => Fits(x.Name)), x => x.Name);
        if (installed != null)
            return installed.Directory;

        var pack = Latest(GetRepositoriesPackages().Where(x => Fits(x.PackName)), x => x.PackName);
        return pack == null ? null : Install(pack);
    }

    /// <summary>
    /// Directory of the newest installed pack of the type; with checkRepositories a newer pack found
    /// in the repositories is installed first. Null when there is none.
    /// </summary>
    public string GetOrInstalLatest(RepositoryPackType type, bool allowBeta, bool checkRepositories)
    {
        var installed = Latest(GetPackages(type).Where(x => allowBeta || !x.Name.IsBetaVersion), x => x.Name);

        if (checkRepositories)
        {
            var pack = Latest(GetRepositoriesPackages().Where(x => x.PackName.Type == type && (allowBeta || !x.PackName.IsBetaVersion)), x => x.PackName);
            if (pack != null && (installed == null || RepositoryPackName.CompareVersion(pack.PackName.Version, installed.Name.Version) > 0))
                return Install(pack);
        }

        return installed?.Directory;
    }

    string Install(RepositoryPack pack)
    {
        var directory = Path.Combine(Directory, pack.PackName.PackName);
        InstallPack(pack, directory);
        return directory;
    }

    /// <summary>
    /// Extracts the pack (downloaded first when it is on HTTP) into the directory, over its content.
    /// A missing pack file gives FileNotFoundException, which patch lookups rely on.
    /// </summary>
    public static bool InstallPack(RepositoryPack pack, string targetDirectory)
    {
        var file = GetPackFile(pack, true, out bool temporary);
        try
        {
            Extract(file, targetDirectory, pack.PackName.PackNameWithExtension);
        }
        finally
        {
            if (temporary)
                File.Delete(file);
        }
        return true;
    }

    public static void CopyDirectory(string sourceDirectory, string targetDirectory)
    {
        System.IO.Directory.CreateDirectory(targetDirectory);

        foreach (var file in System.IO.Directory.GetFiles(sourceDirectory))
            File.Copy(file, Path.Combine(targetDirectory, Path.GetFileName(file)), true);

        foreach (var directory in System.IO.Directory.GetDirectories(sourceDirectory))
            CopyDirectory(directory, Path.Combine(targetDirectory, Path.GetFileName(directory)));
    }

    /// <summary>
    /// Copies the pack file (downloading it when it is on HTTP) into the directory and returns the
    /// copy. The file appears there only once complete.
    /// </summary>
    public static RepositoryPack CopyPack(RepositoryPack pack, string targetDirectory)
    {
        var file = GetPackFile(pack, false, out bool temporary);
        var target = Path.Combine(targetDirectory, pack.PackName.PackNameWithExtension);
        try
        {
            File.Copy(file, target, true);
        }
        finally
        {
            if (temporary)
                File.Delete(file);
        }
        return new RepositoryPack(target, DateTime.Now);
    }

    /// <summary>
    /// Local path of the pack file; an HTTP pack is downloaded to a temporary file (temporary = true).
    /// </summary>
    static string GetPackFile(RepositoryPack pack, bool raportStatus, out bool temporary)
    {
        var source = pack.ResolvedFullPath;
        temporary = pack.LocationType == ResourceLocationType.HTTP;

        if (!temporary)
            return File.Exists(source) ? source : throw new FileNotFoundException(TranslationHelper.Format(Resources.ExceptionNames.FileNotFounExceptionF, source), source);

        var file = FileManager.GenerateTempFileLocation(source);
        try
        {
            FileManager.DownloadFile(source, file, raportStatus);
        }
        catch
        {
            File.Delete(file);
            throw;
        }
        return file;
    }

    /// <summary>
    /// Packs are plain zips (PackageManager.Zip) or OPC packages (AllarenRepositoryApi.CreatePack),
    /// whose part names are escaped URIs and which carry [Content_Types].xml.
    /// </summary>
    static void Extract(string file, string targetDirectory, string packName)
    {
        bool isOpcPackage;
        using (var zip = Ionic.Zip.ZipFile.Read(file))
            isOpcPackage = zip.ContainsEntry("[Content_Types].xml");

        if (!isOpcPackage)
        {
            PackageManager.Unzip(file, targetDirectory, packName);
            return;
        }

        Logger.Log(LoggerUserMessage.CreateHeaderMessage(Resources.Names.ExtractPackF, packName));
        using (var package = Package.Open(file, FileMode.Open, FileAccess.Read))
        {
            foreach (var part in package.GetParts())
            {
                var relativePath = Uri.UnescapeDataString(part.Uri.OriginalString).TrimStart('/');
                var target = Path.Combine(targetDirectory, relativePath);
                Logger.Log(LoggerUserMessage.CreateFileMessage("{0}", relativePath));

                System.IO.Directory.CreateDirectory(Path.GetDirectoryName(target));
                using (var input = part.GetStream())
                using (var output = File.Create(target))
                    input.CopyTo(output);
            }
        }
    }

    /// <summary>
    /// Packs of all configured repositories in priority order; a repository that cannot be read is
    /// logged and skipped.
    /// </summary>
    static IEnumerable<RepositoryPack> GetRepositoriesPackages()
    {
        foreach (var repository in new RepositorySet().ItemsByPriority)
        {
            List<RepositoryPack> packs;
            try
            {
                packs = new RepositoryManager(repository).GetAllPackages().ToList();
            }
            catch (UserException e)
            {
                Logger.Log(e);
                continue;
            }

            foreach (var pack in packs)
                yield return pack;
        }
    }

    static T Latest<T>(IEnumerable<T> items, Func<T, RepositoryPackName> name) where T : class
        => items.Aggregate((T)null, (best, x) => best == null || RepositoryPackName.CompareVersion(name(x).Version, name(best).Version) > 0 ? x : best);
}
