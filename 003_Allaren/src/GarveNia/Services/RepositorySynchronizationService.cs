/*
 * Runs a background loop that keeps a configured repository supplied for each configured version.
 * It makes sure the server application pack is present, copying it from another local repository
 * when missing, and copies newer patch packs into the storage directory. Each pass rereads the
 * configuration. A pass is skipped when the repository file, the storage directory or the version
 * list is missing. Other errors are logged instead of ending the loop. Between passes it sleeps
 * for the configured interval, but at least ten minutes, and stops once the base class Sleep
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using TBS;
using GarveNia.Forms;
using GarveNia.Forms.Pages.Services;
using GarveNia.Models;
using GarveNia.Resources;
using GarveNia.Settings;

namespace GarveNia.Services
{
    /// <summary>
    /// Usługa synchronizacji pakietów pomiędzy repozytorium i zasobem wyświetlanym przez repozytorium.
    /// </summary>
    /// <remarks>
    /// Usługa uzupełnia brakujące plik aplikacji serwerowej względem patchy (war) lub plik patcha wzgędem aplikacji.
    /// Usługa wykonuje co {SynchronizeInterval} minut sprawdzenia na repozytoriach wersji dostępnych do synchronizacji  i dodaje brakujące pliki.
    /// </remarks>
    public class RepositorySynchronizationService : TeldaNix
    {
        /// <summary>
        /// Kod usługi.
        /// Po zmianie identyfikator wszystkie dane konfiguracji usługi zostaną pominięte.
        /// </summary>
        public override string CodeName => "RepSynch";

        /// <summary>
        /// Konfiguracja usługi.
        /// </summary>
        public RepositorySynchronizationServiceConfig Config => RepositorySynchronizationServiceConfig.Config;

        /// <summary>
        /// Nazwa usługi.
        /// </summary>
        public override string DisplayName => Names.RepositorySynchronization;

        /// <summary>
        /// Ikona usługi.
        /// </summary>
        public override Image Icon => Icons.refresh_16x16;

        /// <summary>
        /// Taken from the service configuration on each access.
        /// </summary>
        public override bool AutoStart => Config.AutoStart;

        /// <summary>
        /// Logika przekazywana do wykonania wątku
        /// </summary>
        protected override void ExecuteCore()
        {
            do
            {
                try
                {
                    // Sprawdzam konfigurację czy repozytorium istnieje oraz czy miejsce do tworzenia paczek.
                    var repositoryFullPath = Config.RepositoryPath;
                    // In a do-while, continue jumps to the loop condition. A missing repository
                    // file therefore still waits one interval and retries instead of ending the
                    // service, and the same holds for the checks below.
                    if (!File.Exists(repositoryFullPath)) continue;

                    var storageDirectory = Config.RepositoryStorageDirectory;
                    if (!Directory.Exists(storageDirectory)) continue;

                    // Sprawdzam dla jakich wersji należy przeprowadzać synchronizację

                    var versions = Config.GetSynchronizeAllarenVersions().ToList();
                    if (versions.Count == 0) continue;

                    // Sprawdzam lokalne repozytoria
                    var cachedRepos = new RepositorySet().ItemsByPriority
                        .Where(x => x.ResolvedFullPath != repositoryFullPath)
                        .Select(x => new RepositoryManager(x))
                        .ToList();

                    // Sprawdzam repozytorium, które będzie dostarczał pliki synchronizujające
                    var repositoryManager = new RepositoryManager(repositoryFullPath);

                    foreach (var version in versions)
                    {
                        // The target repository itself is searched first for this version's server
                        // application pack.
                        var item = repositoryManager.FindItem(RepositoryPackType.AllarenApplication, version);

                        if (item == null) // czy brak aplikacji serwerowej w repozytorium do synchronizacji
                        {
                            // Otherwise the first match among the other repositories is used, in
                            // priority order; the target is excluded from them by path above. With
                            // no match anywhere, the whole version is skipped, patches included.
                            item = cachedRepos
                                .Select(x => x.FindItem(RepositoryPackType.AllarenApplication, version))
                                .FirstOrDefault(x => x != null);

                            if (item == null)
                                continue;

                            CopyPackToRepository(repositoryManager, item, storageDirectory);
                        }

                        // Highest VersionTo among this version's patches already registered in the
                        // repository. Values that fail to parse count as 0, and with no patches
                        // the result is 0.
                        var lastPatchesBuildVersions = repositoryManager.GetAllPackages()
                            .Where(x => x.PackName.Type == RepositoryPackType.AllarenApplicationPatch && x.PackName.Version == version)
                            .Select(x => DataHelper.TryParseDefault(x.PackName.VersionTo, 0))
                            .OrderByDescending(x => x)
                            .FirstOrDefault();

                        // The same maximum for patch files already lying in the storage directory.
                        // Files that RepositoryPack cannot read yield null and are filtered out.
                        var lastPatchesBuildVersionsInDirectory = Directory.GetFiles(storageDirectory)
                            .Select(x =>
                            {
                                try
                                {
                                    return new RepositoryPack(x);
                                }
                                catch
                                {
                                    return null;
                                }
                            })
                            .Where(x => x != null && x.PackName.Type == RepositoryPackType.AllarenApplicationPatch && x.PackName.Version == version)
                            .Select(x => DataHelper.TryParseDefault(x.PackName.VersionTo, 0))
                            .OrderByDescending(x => x)
                            .FirstOrDefault();

                        // The higher of the two is the starting build, so a patch present either
                        // as a registered entry or only as a file is not copied again. For
                        // example, registered up to 12 and files up to 15 gives 15.
                        var lastVersionInDirectory = Math.Max(lastPatchesBuildVersions, lastPatchesBuildVersionsInDirectory);

                        // A FileNotFoundException from the search is taken as no pack being
                        // available and only ends the work for this version.
                        try
                        {
                            // Searches the other repositories for patches of this version after
                            // the starting build. The callback copies each found pack into
                            // storage, logs it and returns true.
                            RepositoryManager.FindAllarenPatches(cachedRepos, version, lastVersionInDirectory, delegate(RepositoryPack pack, IList<int> criticalPatches, ref int i)
                            {
                                // For versions with critical patch support, the info file with
                                // critical patch numbers, one per line, is rewritten before each
                                // copied pack.
                                if (AllarenApplication.IsCriticalPatchSupport(version))
                                    File.WriteAllText(Path.Combine(storageDirectory, DefaultRepository.GetAllarenCriticalPatchesInfoFileName(version)), string.Join(Environment.NewLine, criticalPatches));

                                LocalRepository.CopyPack(pack, storageDirectory);

                                Logger.Log(LoggerUserMessage.CreateMessage($"Synchronizacja repozytorium: patch '{pack.PackName}' został dodany do katalogu repozytorium."));
                                return true;
                            });
                        }
                        catch (FileNotFoundException) // brak pakietu
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any other failure is logged with the original as inner exception, and the
                    // loop moves on to the next sleep.
                    Logger.Log(new Exception("Synchronizacja repozytorium: " + ex.Message, ex));
                }
            }
            while (Sleep(TimeSpan.FromMinutes(Math.Max(10, Config.SynchronizeIntervalInMinutes))));
        }

        /// <summary>
        /// Unlike patches, a copied application pack is also added to the repository's content list
        /// and committed, so it becomes an entry of the repository and not just a file in storage.
        /// </summary>
        private static void CopyPackToRepository(RepositoryManager manager, RepositoryPack pack, string storageDirectory)
        {
            var copiedPack = LocalRepository.CopyPack(pack, storageDirectory);
            manager.ContentManager.AddNew().FullPath = copiedPack.ResolvedFullPath;
            manager.ContentManager.Commit();
            Logger.Log(LoggerUserMessage.CreateMessage($"Synchronizacja repozytorium: plik '{pack.PackName}' został dodany do repozytorium."));
        }

        public override Page CreateConfigurationPage()
        {
            return new RepositorySynchronizationPage();
        }
    }
}
