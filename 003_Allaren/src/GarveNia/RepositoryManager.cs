/*
 * Lists and searches the packages held in a repository, whose item set is built lazily from a
 * local file or from a downloaded temporary copy of a remote one. Every search goes through
 * GetAllPackages. That method turns each item into a RepositoryPack and skips items whose path or
 * name cannot be parsed. The searches then filter by pack type and version, using the version
 * ordering from RepositoryPackName. Static helpers check whether a repository can be reached and
 * gather packages across all configured repositories. They also drive the patch-install loop,
 * which hands each next patch to a caller's callback.
 */
using GarveNia.Models;

namespace GarveNia;


public class RepositoryManager
{
    /// <summary>
    /// Cached item set. It is null until ContentManager is first read, unless the item-set
    /// constructor supplied it.
    /// </summary>
    RepositoryItemSet _contentManager;

    public RepositoryItemSet ContentManager
    {
        // The first read calls GetContentManager, which downloads the file for an HTTP repository.
        // Later reads reuse the cached set.
        get => _contentManager ?? (_contentManager = GetContentManager());
    }

    public Repository Repository { get; private set; }


    public RepositoryManager(string repositoryFullPath)
    {
        Repository = new Repository
        {
            FullPath = repositoryFullPath
        };
    }

    public RepositoryManager(Repository repository)
        => Repository = repository;

    /// <summary>
    /// Adopts the given set as the cache, so nothing is loaded or downloaded. The repository path
    /// is taken from the set's data file location.
    /// </summary>
    public RepositoryManager(RepositoryItemSet contentManager)
    {
        _contentManager = contentManager;

        Repository = new Repository
        {
            FullPath = contentManager.DataFileLocation
        };
    }


    /// <summary>
    /// The sequence is lazy. Each enumeration walks ContentManager.Items again and builds new
    /// RepositoryPack objects. If the constructor throws for an item, for example because its name
    /// has fewer than two bracketed fields, only that item is dropped and the sequence goes on.
    /// </summary>
    public IEnumerable<RepositoryPack> GetAllPackages()
    {
        foreach (var ci in ContentManager.Items)
        {
            RepositoryPack item = null;

            // The pack is built inside the try and yielded outside it, because C# does not allow
            // yield return inside a try block that has a catch clause.
            try
            {
                item = new RepositoryPack(ci.ResolvedFullPath, ci.AddedDateTime);
            }
            catch { continue; }

            if (item != null)
                yield return item;
        }
    }

    /// <summary>
    /// Linear scan that keeps the highest version by CompareVersion. When two versions are equal,
    /// the first one met stays. Returns null if no pack of this type exists. Example: for "1.2",
    /// "1.10" and "1.9" the result is "1.10", because both values parse as System.Version and are
    /// compared numerically.
    /// </summary>
    public RepositoryPack FindLatestItem(RepositoryPackType type)
    {
        RepositoryPack result = null;

        foreach (var item in GetAllPackages().Where(x => x.PackName.Type == type))
        {
            if (item.PackName.Type == type)
            {
                if (result == null)
                    result = item;
                else
                {
                    if (RepositoryPackName.CompareVersion(item.PackName.Version, result.PackName.Version) > 0)
                    {
                        result = item;
                    }
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Returns the first pack in item order whose single version equals the argument, or whose
    /// inclusive range [Version, VersionTo] contains it. When several packs match, the highest is
    /// not preferred.
    /// </summary>
    public RepositoryPack FindItem(RepositoryPackType type, string version)
    {
        foreach (var item in GetAllPackages())
        {
            if (item.PackName.Type == type && item.PackName.IsVersionInRange(version))
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// Picks the highest version within [version, versionMax], inclusive at both ends; the
    /// ordering uses CompareVersion.
    /// </summary>
    public RepositoryPack FindItem(RepositoryPackType type, string version, string versionMax)
        => GetAllPackages().Where(x => x.PackName.Type == type && x.PackName.CompareVersionTo(version) >= 0 && x.PackName.CompareVersionTo(versionMax) <= 0).OrderByDescending(x => x.PackName.Version, Comparer<string>.Create(RepositoryPackName.CompareVersion)).FirstOrDefault();

    /// <summary>
    /// Uses plain string equality, not CompareVersion, so "5" does not match "5.0". Passing a null
    /// versionTo matches only packs that have no VersionTo.
    /// </summary>
    public RepositoryPack FindItemWithExactVersion(RepositoryPackType type, string version, string versionTo)
    {
        foreach (var item in GetAllPackages())
        {
            if (item.PackName.Type == type && item.PackName.Version == version && item.PackName.VersionTo == versionTo)
            {
                return item;
            }
        }

        return null;
    }

    /// <summary>
    /// A local repository reads its file in place. An HTTP repository is first downloaded to a
    /// temporary location, and the set is built from that copy. Any other location type throws
    /// NotSupportedException.
    /// </summary>
    RepositoryItemSet GetContentManager()
    {
        switch (Repository.LocationType)
        {
            case ResourceLocationType.Local:

                return new RepositoryItemSet(Repository.ResolvedFullPath, false);

            case ResourceLocationType.HTTP:

                var tempFileLocation = FileManager.GenerateTempFileLocation(Repository.ResolvedFullPath);

                FileManager.DownloadFile(Repository.ResolvedFullPath, tempFileLocation, false);

                return new RepositoryItemSet(tempFileLocation, true);

            default: throw new NotSupportedException();
        }
    }


    /// <summary>
    /// Checks that a repository can be reached without loading its packages. A local one passes if
    /// its file exists. An HTTP one passes if its address can be opened for reading, and any
    /// exception while opening gives false. Any other location type gives false.
    /// </summary>
    public static bool Test(Repository repository)
    {
        switch (repository.LocationType)
        {
            case ResourceLocationType.Local:

                return File.Exists(repository.ResolvedFullPath);

            case ResourceLocationType.HTTP:

                try
                {
                    using (AllarenWebClient wc = new AllarenWebClient())
                    {
                        using (var stream = wc.OpenRead(new Uri(FileManager.CorrectAddressForUri(repository.ResolvedFullPath))))
                        {
                            // Opening the stream is the whole test: nothing is read, and both
                            // using blocks dispose when the method returns.
                            return true;
                        }
                    }
                }
                catch { return false; }
        }

        return false;
    }

    /// <summary>
    /// Walks every repository and applies patches one after another, starting at
    /// currentAllarenPatchVersion + 1, while the callback accepts them; returns the last applied
    /// patch number.
    /// </summary>
    public static int FindAllarenPatches(IEnumerable<RepositoryManager> rms, string allarenVersion, int currentAllarenPatchVersion, RepositoryManagerAllarenPatchInstallDelegate onPatchPack)
    {
        // The per-repository lookups start fresh for each repository, but
        // currentAllarenPatchVersion carries over. Example: starting at 3, if repository A
        // supplies patches 4 and 5, repository B is then asked for 6.
        foreach (var rm in rms)
        {
            // The *Searched flags make the application pack, the critical-patch list and the
            // maximum patch number load at most once per repository, even though the do-loop may
            // run many times.
            RepositoryPack applicationOrigin = null;
            bool applicationOriginSearched = false;

            int? maxPatch = null;
            bool maxPatchSearched = false;

            List<int> criticalPatches = new List<int>();
            bool criticalPatchesSearched = false;

            bool handled = false;

            do
            {
                if (!applicationOriginSearched)
                {
                    try
                    {
                        // If the lookup throws, break leaves the do-loop and the next repository
                        // is tried. A null result is allowed, but it turns off the critical-patch
                        // read and the directory fallback below.
                        applicationOrigin = rm.FindItem(RepositoryPackType.AllarenApplication, allarenVersion);
                    }
                    catch { break; }

                    applicationOriginSearched = true;
                }

                if (!criticalPatchesSearched)
                {
                    if (applicationOrigin != null)
                    {
                        if (AllarenApplication.IsCriticalPatchSupport(allarenVersion))
                        {
                            string criticalPatchesFile = Path.Combine(applicationOrigin.Directory, DefaultRepository.GetAllarenCriticalPatchesInfoFileName(applicationOrigin.PackName.Version));

                            // A missing or unreadable critical-patch file leaves the list empty.
                            // The callback still runs.
                            try { criticalPatches = DefaultRepository.GetAllarenCriticalPatches(FileManager.ReadFile(criticalPatchesFile)); } catch { }
                        }
                    }

                    criticalPatchesSearched = true;
                }

                // The wanted patch is one above the current one, named as a range pack. Example:
                // version "5.2" with current patch 6 gives "[allaren_app_patch][5.2][7]".
                var nextPatch = currentAllarenPatchVersion + 1;

                var nextPatchPackageName = new RepositoryPackName(RepositoryPackType.AllarenApplicationPatch, allarenVersion, nextPatch.ToString());

                RepositoryPack patchPackOrigin = null;
                // An exception here abandons this repository, the same as a failed application
                // lookup.
                try { patchPackOrigin = rm.FindItemWithExactVersion(nextPatchPackageName.Type, nextPatchPackageName.Version, nextPatchPackageName.VersionTo); }
                catch { break; }


                if (patchPackOrigin != null)
                {
                    int patchVersion = currentAllarenPatchVersion + 1;
                    // The callback receives the proposed patch number by ref and may change it.
                    // That value becomes current only if the callback returns true, and a true
                    // result also repeats the do-loop to look for the next patch.
                    var t = onPatchPack(patchPackOrigin, criticalPatches, ref patchVersion);
                    handled = t;

                    if (t)
                    {
                        currentAllarenPatchVersion = patchVersion;
                    }
                }
                else
                {
                    // The patch is not in the item set, so the code looks for its file directly in
                    // the application pack's directory.
                    handled = false;

                    if (!maxPatchSearched && applicationOrigin != null)
                    {
                        string maxPatchFile = Path.Combine(applicationOrigin.Directory, DefaultRepository.GetAllarenPatchMaxInfoFileName(applicationOrigin.PackName.Version));

                        try
                        {
                            // A missing or non-integer file leaves maxPatch null, which turns off
                            // the retries below.
                            maxPatch = int.Parse(FileManager.ReadFile(maxPatchFile));
                        }
                        catch
                        {
                            maxPatch = null;
                        }


                        maxPatchSearched = true;
                    }

                    if (applicationOrigin != null)
                    {
                        // The RepositoryPack constructor only parses the path, so this always
                        // gives a pack when an application pack exists.
                        patchPackOrigin = new RepositoryPack(Path.Combine(applicationOrigin.Directory, nextPatchPackageName.PackNameWithExtension));
                    }

                    if (patchPackOrigin != null)
                    {
                        // Up to three attempts. Only a FileNotFoundException leads to a retry, and
                        // only while the known maximum patch is above the current version. Any
                        // other exception leaves this method.
                        for (int i = 0; i < 3; i++)
                        {
                            handled = false;

                            try
                            {
                                patchPackOrigin = new RepositoryPack(Path.Combine(applicationOrigin.Directory, nextPatchPackageName.PackNameWithExtension));

                                int patchVersion = currentAllarenPatchVersion + 1;
                                var t = onPatchPack(patchPackOrigin, criticalPatches, ref patchVersion);
                                handled = t;

                                if (t)
                                {
                                    currentAllarenPatchVersion = patchVersion;
                                }

                                // After one callback call the attempts end, whatever the answer.
                                // The handled flag then decides whether the do-loop continues.
                                break;
                            }
                            catch (FileNotFoundException)
                            {
                                if ((maxPatch != null) && (maxPatch.Value > currentAllarenPatchVersion))
                                {
                                    continue;
                                }

                                break;
                            }
                        }
                    }
                }
            }
            while (handled == true);
        }

        // Returns the last patch number the callback accepted, or the starting value if it
        // accepted none.
        return currentAllarenPatchVersion;
    }

    /// <summary>
    /// Collects eagerly into a list, in repository order, so earlier repositories win. With
    /// uniqueVersion set, a pack is skipped if an earlier pack has the same type and an equal
    /// Version by CompareVersion; VersionTo is not compared. For example, "1" equals "1.0". A
    /// UserException is logged and that repository's remaining packs are skipped, while packs it
    /// already yielded stay in the list. Other exceptions propagate.
    /// </summary>
    public static IEnumerable<RepositoryPack> GetPackagesFromAllRepositories(bool uniqueVersion = true)
    {
        List<RepositoryPack> result = new List<RepositoryPack>();

        foreach (var repository in new RepositorySet().Items)
        {
            try
            {
                var rm = new RepositoryManager(repository);

                foreach (var rp in rm.GetAllPackages())
                {
                    if (uniqueVersion == false || result.FirstOrDefault(x => rp.PackName.Type == x.PackName.Type && rp.PackName.CompareVersionTo(x.PackName.Version) == 0) == null)
                    {
                        result.Add(rp);
                    }
                }
            }
            catch (UserException e)
            {
                Logger.Log(e);
            }
        }

        return result;
    }

    /// <summary>
    /// Matches the resolved path to DefaultRepository.Address by exact string equality. The
    /// returned sequence is lazy, so the item set loads only when it is enumerated. The result is
    /// empty if no repository matches.
    /// </summary>
    public static IEnumerable<RepositoryPack> GetAllFromDefaultRepository()
    {
        foreach (var repository in new RepositorySet().Items)
        {
            if (repository.ResolvedFullPath == DefaultRepository.Address)
            {
                return new RepositoryManager(repository).GetAllPackages();
            }
        }

        return Enumerable.Empty<RepositoryPack>();
    }
}
