using System.Text.RegularExpressions;
using GarveNia.Models;

namespace GarveNia;


/// <summary>
/// The maker's default repository (read over HTTP, published to over FTP) and the info files of
/// packs. The addresses are settings filled at start (ProgramCore).
/// </summary>
public static class DefaultRepository
{
    const string PackageInfoFileName = "package.info";

    /// <summary>
    /// Full address of the repository index (.vnorep), e.g. http://host/repo/default.vnorep.
    /// </summary>
    public static string Address { get; set; }

    /// <summary>
    /// HTTP address of the repository folder; stands for %ZENDELOR.DefaultRepository.BaseAddresHTTP%.
    /// </summary>
    public static string BaseAddresHTTP { get; set; }

    /// <summary>
    /// FTP address of the same folder, where packs and the index are uploaded.
    /// </summary>
    public static string BaseAddresFTP { get; set; }


    /// <summary>
    /// Reads package.info: short type name, version, then optional VersionTo and VersionAddidional.
    /// An application pack with a VersionTo is that version's patch: PACK_FTP leaves such a file
    /// behind for the next patch.
    /// </summary>
    public static RepositoryPackName GetPackageInfo(string directory, RepositoryPackFlags flags)
    {
        var lines = File.ReadAllLines(Path.Combine(directory, PackageInfoFileName)).Select(x => x.Trim()).Where(x => x.Length > 0).ToArray();
        var type = lines.Length < 2 ? RepositoryPackType.None : RepositoryPackName.GetTypeFromShortTypeName(lines[0]);
        if (type == RepositoryPackType.None)
            throw new UserException(Resources.ExceptionNames.InvalidPackFormatException);
        if (type == RepositoryPackType.AllarenApplication && lines.Length > 2)
            type = RepositoryPackType.AllarenApplicationPatch;

        var name = lines.Length switch
        {
            2 => new RepositoryPackName(type, lines[1]),
            3 => new RepositoryPackName(type, lines[1], lines[2]),
            _ => new RepositoryPackName(type, lines[1], lines[2], lines[3], RepositoryPackFlags.None)
        };
        name.SetFlags(flags);
        return name;
    }

    /// <summary>
    /// Packs the directory into the local repository directory and registers the pack in its
    /// .vnorep (created as Repository.vnorep when there is none).
    /// </summary>
    public static void ExportPackageToLocal(string directory, RepositoryPackFlags flags, string localDirectory)
    {
        var pack = AllarenRepositoryApi.CreatePack(directory, localDirectory, flags);

        var repositoryFile = Directory.GetFiles(localDirectory, "*." + ApplicationInfo.RepositoryFileExtension).FirstOrDefault()
            ?? Path.Combine(localDirectory, "Repository." + ApplicationInfo.RepositoryFileExtension);
        var content = new RepositoryItemSet(repositoryFile);
        content.AddNew().FullPath = Path.GetFullPath(pack.FullPath);
        content.Commit();
    }

    /// <summary>
    /// Packs the directory and publishes the pack. For an application pack the returned name carries
    /// the number of its last published patch as VersionTo.
    /// </summary>
    public static RepositoryPackName ExportPackageToFTP(string directory, RepositoryPackFlags flags, string ftpUser, string ftpPassword)
    {
        var tempDirectory = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        try
        {
            return Publish(AllarenRepositoryApi.CreatePack(directory, tempDirectory, flags), ftpUser, ftpPassword);
        }
        finally
        {
            try { Directory.Delete(tempDirectory, true); } catch { }
        }
    }

    /// <summary>
    /// Publishes every pack (.vnopack) already built in the directory.
    /// </summary>
    public static void ExportCreatedPackageToFTP(string directory, string ftpUser, string ftpPassword)
    {
        var files = Directory.GetFiles(directory, "*." + ApplicationInfo.RepositoryItemFileExtension);
        if (files.Length == 0)
            throw new UserException(Resources.ExceptionNames.EmptyDirectoryException);

        foreach (var file in files)
            Publish(new RepositoryPack(file, DateTime.Now), ftpUser, ftpPassword);
    }

    /// <summary>
    /// Retargets the default repository: the text is replaced in every address.
    /// </summary>
    public static void ReplaceAddress(string from, string to)
    {
        Address = Address?.Replace(from, to);
        BaseAddresHTTP = BaseAddresHTTP?.Replace(from, to);
        BaseAddresFTP = BaseAddresFTP?.Replace(from, to);
    }

    /// <summary>
    /// Patch numbers listed in a critical-patches file (one per line; other separators are accepted).
    /// </summary>
    public static List<int> GetAllarenCriticalPatches(string fileContent)
        => Regex.Matches(fileContent ?? string.Empty, @"\d+").Cast<Match>().Select(x => int.Parse(x.Value)).ToList();

    /// <summary>
    /// File next to the application pack listing its critical patches.
    /// </summary>
    public static string GetAllarenCriticalPatchesInfoFileName(string version)
        => "critical_patches" + new RepositoryPackName(RepositoryPackType.AllarenApplication, version).PackName + ".info";

    /// <summary>
    /// File next to the application pack holding the highest patch number published for it.
    /// </summary>
    public static string GetAllarenPatchMaxInfoFileName(string version)
        => "max_patch" + new RepositoryPackName(RepositoryPackType.AllarenApplication, version).PackName + ".info";

    static RepositoryPackName Publish(RepositoryPack pack, string ftpUser, string ftpPassword)
    {
        var fileName = pack.PackName.PackNameWithExtension;
        var httpLocation = Combine(BaseAddresHTTP, fileName);

        AllarenRepositoryApi.UploadFile(pack.FullPath, Combine(BaseAddresFTP, fileName), ftpUser, ftpPassword);
        AllarenRepositoryApi.AddPackToRepository(pack.PackName, httpLocation, Address, Combine(BaseAddresFTP, FileManager.GetFileNameFromPath(Address)), ftpUser, ftpPassword);

        return pack.PackName.Type == RepositoryPackType.AllarenApplication
            ? new RepositoryPackName(RepositoryPackType.AllarenApplication, pack.PackName.Version, AllarenRepositoryApi.GetLastAllarenAppPatchNumber(httpLocation).ToString())
            : pack.PackName;
    }

    static string Combine(string baseAddress, string fileName)
    {
        if (string.IsNullOrEmpty(baseAddress) || string.IsNullOrEmpty(Address))
            throw new UserException("Nie ustawiono adresu domyślnego repozytorium.");
        return baseAddress.TrimEnd('/', '\\') + "/" + fileName;
    }
}
