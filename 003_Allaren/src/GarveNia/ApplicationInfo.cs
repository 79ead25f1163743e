/*
 * Central static lookup for the starter's paths, registry keys, product facts and user-role modes.
 * It also holds the entry points for support email, profile and repository import/export,
 * self-update and launching helper tools. Most paths and keys are rebuilt on each access from
 * StartupPath or InstanceInfo.MainAssemblyShortName, so replacing InstanceInfo changes them at
 * once. The update flow runs CheckForUpdate on a background worker, extracts the chosen pack into
 * UpdateDirectoryPath and hands off to an elevated updater process. Nested LocalRepository, Apps
 * and Services group the local repository paths, helper tools and the two background services.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GarveNia.Services;
using GarveNia.Settings;
using System.Diagnostics;
using GarveNia.Models;
using GarveNia.Resources;
using GarveNia.Forms;
using System.IO;
using Microsoft.Win32;
using System.IO.Compression;
using System.Text;
using System.ServiceProcess;
using System.Threading;
using System.ComponentModel;
using System.Management;
using System.Reflection;
using System.Security.Principal;

namespace GarveNia
{
    public static class ApplicationInfo
    {
        public const string RepositoryFileExtension = "vnorep";
        public const string RepositoryItemFileExtension = "vnopack";
        public const string RepositoryItemDescriptionFileExtension = "txt";
        public const string ConfigFileExtension = "xml";

        public const string RepositoryFileFilter = "Repozytorium (*.vnorep)|*.vnorep";
        public const string RepositoryItemFilter = "Paczka (*.vnopack)|*.vnopack";
        public const string PostgreSQLBackupFileFilter = "Backup (*.backup)|*.backup|SQL script file (*.sql)|*.sql";
        public const string ConfigFileFilter = "Plik XML (*.xml)|*.xml";

        /// <summary>
        /// Created in the static constructor, so it is set before any other member of the class is
        /// used; the setter lets a caller swap it, and every derived path and key reads it anew.
        /// </summary>
        public static ApplicationInstanceInfo InstanceInfo { get; set; }
        /// <summary>
        /// Null means no override, so the matching Is...Mode getter falls back to the role in
        /// ApplicationUserConfig. Once a setter runs, the override holds for the process, because
        /// the setters take only bool and cannot restore null.
        /// </summary>
        private static bool? _isDeveloperMode;
        private static bool? _isServiceMode;
        private static bool? _isDBServiceMode;

        static ApplicationInfo()
        {
            InstanceInfo = new ApplicationInstanceInfo();
        }

        // The folder of the starter's own assembly (Allaren.exe, TeldaNix.exe beside it), whichever
        // program runs it: under mono-service Application.StartupPath is mono-service's folder.
        public static string StartupPath { get { return Path.GetDirectoryName(typeof(ApplicationInfo).Assembly.Location); } }
        /// <summary>
        /// Passed to the external updater as its third argument in UpdateProgram.
        /// </summary>
        public static string ExecutablePath { get { return Path.Combine(StartupPath, "Allaren.exe"); } }
        public static string TeldaNixAppPath { get { return Path.Combine(StartupPath, "TeldaNix.exe"); } }
        /// <summary>
        /// Per-user roaming application data folder named after the main assembly's short name;
        /// ServicesLogs, Config, Log, Dumps and Translations all sit beneath it.
        /// </summary>
        public static string UserDataDirectory { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), ApplicationInfo.InstanceInfo.MainAssemblyShortName); } }
        public static string ServicesLogsDirectory { get { return Path.Combine(UserDataDirectory, "ServicesLogs"); } }
        public static string ConfigDirectory { get { return Path.Combine(UserDataDirectory, "Config"); } }
        public static string LogDirectory { get { return Path.Combine(UserDataDirectory, "Log"); } }
        public static string DumpsDirectory { get { return Path.Combine(UserDataDirectory, "Dumps"); } }
        /// <summary>
        /// Machine-wide counterpart of UserDataDirectory; the default repository data lives under
        /// it.
        /// </summary>
        public static string CommonApplicationData { get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ApplicationInfo.InstanceInfo.MainAssemblyShortName); } }
        public static string DefaultRepositoryData { get { return Path.Combine(ApplicationInfo.CommonApplicationData, "Repository"); } }
        public static string TranslationsDirectory { get { return Path.Combine(ApplicationInfo.UserDataDirectory, "Translations"); } }
        public static string ProcessName { get { return InstanceInfo.MainAssemblyShortName; } }
        public static string ProductName { get { return InstanceInfo.MainAssemblyShortName + " Starter"; } }
        public static string ProductVersion { get { return InstanceInfo.Version; } }
        public static string CompanyName { get { return InstanceInfo.MainAssembly.AssemblyCompany; } }
        public static string Copyright { get { return InstanceInfo.MainAssembly.AssemblyCopyright; } }
        public static string Manufacturer { get { return InstanceInfo.Manufacturer; } }
        /// <summary>
        /// Registry paths carry the full hive name, e.g. ApplicationRegistryKey is
        /// HKEY_LOCAL_MACHINE\SOFTWARE\&lt;Manufacturer&gt;\&lt;short name&gt;.
        /// </summary>
        public static string ManufacturerRegistryKey { get { return @"HKEY_LOCAL_MACHINE\SOFTWARE\" + ApplicationInfo.Manufacturer; } }
        public static string ApplicationRegistryKey { get { return string.Format(@"{0}\{1}", ApplicationInfo.ManufacturerRegistryKey, InstanceInfo.MainAssemblyShortName); } }
        public static string ManufacturerUserRegistryKey { get { return @"HKEY_CURRENT_USER\SOFTWARE\" + ApplicationInfo.Manufacturer; } }
        public static string ApplicationUserRegistryKey { get { return string.Format(@"{0}\{1}", ApplicationInfo.ManufacturerUserRegistryKey, InstanceInfo.MainAssemblyShortName); } }

        public static string ApplicationUserSessionRegistryKey
        {
            get
            {
                var currentIdentity = System.Security.Principal.WindowsIdentity.GetCurrent();
                return string.Format(@"{0}\{1}\{2}", ApplicationInfo.ApplicationUserRegistryKey, "Session", currentIdentity.Name); // Mono has no user SID
            }
        }

        /// <summary>
        /// Scratch folder inside the default local repository; UpdateProgram clears it before each
        /// extraction and passes it to the updater.
        /// </summary>
        public static string UpdateDirectoryPath
        {
            get { return Path.Combine(LocalRepositoryManager.Default.Directory, "update_auto_delete_dir"); }
        }

        /// <summary>
        /// Uses the compile-time type argument, so GetUserRegistryKeyFor&lt;Base&gt;() names Base
        /// even when the caller has a derived object in mind.
        /// </summary>
        public static string GetUserRegistryKeyFor<T>()
        {
            return string.Format(@"{0}\Classes\{1}", ApplicationUserRegistryKey, typeof(T).Name);
        }

        /// <summary>
        /// Uses the runtime type instead: a Derived instance passed as Base yields
        /// ...\Classes\Derived. A null obj throws NullReferenceException at GetType.
        /// </summary>
        public static string GetUserRegistryKeyFor<T>(T obj)
        {
            return string.Format(@"{0}\Classes\{1}", ApplicationUserRegistryKey, obj.GetType().Name);
        }

        /// <summary>
        /// Joins the parts with backslashes under a fixed HKEY_CURRENT_USER key. For ("a", "b") it
        /// returns &lt;key&gt;\a\b; with no parts, or parts that join to an empty string, it
        /// returns the base key alone.
        /// </summary>
        public static string GetZalledorUserRegistryKeyFor(params string[] subkey)
        {
            string key = @"HKEY_CURRENT_USER\SOFTWARE\Local AppWizard-Generated Applications\a-mag";
            string s = string.Join(@"\", subkey);

            if (!String.IsNullOrEmpty(s))
                return String.Format(@"{0}\{1}", key, s);

            return key;
        }

        /// <summary>
        /// Reads ApplicationUserConfig.Config on every access; nothing is cached here.
        /// </summary>
        public static bool IsConfigured { get { return ApplicationUserConfig.Config.Configured; } }

        public static bool IsDeveloperMode
        {
            get { return _isDeveloperMode ?? UserRoles.HasDeveloperRole(ApplicationUserConfig.Config.UserRole); }
            set { _isDeveloperMode = value; }
        }

        public static bool IsServiceMode
        {
            get { return _isServiceMode ?? UserRoles.HasServiceRole(ApplicationUserConfig.Config.UserRole); }
            set { _isServiceMode = value; }
        }

        public static bool IsDBServiceMode
        {
            get { return _isDBServiceMode ?? UserRoles.HasDBServiceRole(ApplicationUserConfig.Config.UserRole); }
            set { _isDBServiceMode = value; }
        }

        /// <summary>
        /// Plain flag with no role fallback, unlike the three properties above; it stays false
        /// until some caller sets it.
        /// </summary>
        public static bool IsWindowsServiceMode { get; set; }

        /// <summary>
        /// Opens the default mail client through a mailto link with a contact subject and a body of
        /// two empty lines followed by GetSystemInfo. Both parts go through Uri.EscapeDataString,
        /// so spaces, brackets and line breaks survive inside the query string.
        /// </summary>
        public static void SendEmail()
        {
            string message = String.Format("[{0}][Kontakt][ -- miejsce na temat -- ]", ApplicationInfo.InstanceInfo.MainAssemblyShortName);

            StringBuilder builder = new StringBuilder();
            builder.AppendLine();
            builder.AppendLine();
            builder.AppendLine(GetSystemInfo());

            ProcessExtensions.OpenAddress(String.Format("mailto:pomoc@support.example?BODY={0}&SUBJECT={1}", Uri.EscapeDataString(builder.ToString()), Uri.EscapeDataString(message)));
        }

        /// <summary>
        /// Builds a bug-report mailto link. With an exception, the subject gets the [Auto] tag and
        /// the location and description fields are marked optional. With null, those fields are
        /// left for the user and no details follow.
        /// </summary>
        public static void SendError(Exception e)
        {
            string message = e != null ?
                String.Format("[{0}][Zgłoszenie błędu][Auto]", ApplicationInfo.InstanceInfo.MainAssemblyShortName) :
                String.Format("[{0}][Zgłoszenie błędu]", ApplicationInfo.InstanceInfo.MainAssemblyShortName);
            string optional = e != null ? " (opcjonalne)" : "";

            StringBuilder builder = new StringBuilder();
            builder.AppendLine("Firma, osoba zgłaszająca:");
            builder.AppendLine();
            builder.AppendLine();
            builder.AppendFormat("Lokalizacja błędu{0}:", optional);
            builder.AppendLine();
            builder.AppendLine();
            builder.AppendLine();
            builder.AppendFormat("Opis błędu{0}:", optional);
            builder.AppendLine();
            builder.AppendLine();
            builder.AppendLine();
            builder.AppendLine(GetSystemInfo());

            // Walks the InnerException chain outermost first, writing type, message and stack
            // trace per level; e.g. a wrapper around an IOException yields two detail blocks.
            while (e != null)
            {
                builder.AppendLine("Szczegóły błędu:");
                builder.AppendLine(e.GetType().FullName);
                builder.AppendLine(e.Message);
                builder.AppendLine(e.StackTrace);
                e = e.InnerException;
                builder.AppendLine();
            }

            ProcessExtensions.OpenAddress(String.Format("mailto:pomoc@support.example?BODY={0}&SUBJECT={1}", Uri.EscapeDataString(builder.ToString()), Uri.EscapeDataString(message)));
        }

        /// <summary>
        /// Shared footer for both mail bodies: a header line, then the short name with
        /// ProductVersion, Environment.OSVersion and the runtime Environment.Version, one per line.
        /// </summary>
        private static string GetSystemInfo()
        {
            StringBuilder builder = new StringBuilder();
            builder.AppendFormat("Informacje systemowe");
            builder.AppendLine();

            builder.AppendFormat("{0}: {1}", ApplicationInfo.InstanceInfo.MainAssemblyShortName, ProductVersion);
            builder.AppendLine();

            builder.AppendFormat("System: {0}", Environment.OSVersion);
            builder.AppendLine();

            builder.AppendFormat(".NET: {0}", Environment.Version);
            builder.AppendLine();

            return builder.ToString();
        }

        /// <summary>
        /// Copies every profile from the default ProfileSet into a set bound to the chosen XML
        /// file; cancelling the file dialog returns before either set is created.
        /// </summary>
        public static void ExportProfiles()
        {
            string file = null;
            if (!FileManager.SelectNewFile(ref file, ApplicationInfo.ConfigFileFilter))
                return;

            ProfileSet set = new ProfileSet();
            ProfileSet exportSet = new ProfileSet(file);

            foreach (Profile profile in set.Items)
            {
                // Every item gets ID -1 before it enters the target set, so no ID from the source
                // is carried over; Commit runs once after the loop.
                profile.ID = -1;
                exportSet.SetItem(profile);
            }

            exportSet.Commit();
        }

        /// <summary>
        /// Reverse of ExportProfiles: reads the chosen file and adds its profiles to the default
        /// set with the same ID reset. Nothing already in the default set is removed here.
        /// </summary>
        public static void ImportProfiles()
        {
            string file = null;
            if (!FileManager.SelectFile(ref file, ApplicationInfo.ConfigFileFilter))
                return;

            ProfileSet importSet = new ProfileSet(file);
            ProfileSet set = new ProfileSet();

            foreach (Profile profile in importSet.Items)
            {
                profile.ID = -1;
                set.SetItem(profile);
            }

            set.Commit();
        }

        /// <summary>
        /// Same pattern as ImportProfiles, applied to repositories.
        /// </summary>
        public static void ImportRepositories()
        {
            string file = null;
            if (!FileManager.SelectFile(ref file, ApplicationInfo.ConfigFileFilter))
                return;

            RepositorySet importSet = new RepositorySet(file);
            RepositorySet set = new RepositorySet();

            foreach (Repository repository in importSet.Items)
            {
                repository.ID = -1;
                set.SetItem(repository);
            }

            set.Commit();
        }

        /// <summary>
        /// Same pattern as ExportProfiles, applied to repositories.
        /// </summary>
        public static void ExportRepositories()
        {
            string file = null;
            if (!FileManager.SelectNewFile(ref file, ApplicationInfo.ConfigFileFilter))
                return;

            RepositorySet set = new RepositorySet();
            RepositorySet exportSet = new RepositorySet(file);

            foreach (Repository repository in set.Items)
            {
                repository.ID = -1;
                exportSet.SetItem(repository);
            }

            exportSet.Commit();
        }

        /// <summary>
        /// Scans every package of every repository in ItemsByPriority order. It returns the highest
        /// GarveNia-type pack newer than ProductVersion, or null when none is newer; e.g. running
        /// 1.2 with packs 1.1, 1.5 and 1.3 returns 1.5.
        /// </summary>
        public static RepositoryPack CheckForUpdate()
        {
            RepositoryPack newestPack = null;
            RepositorySet repositorySet = new RepositorySet();

            foreach (Repository repo in repositorySet.ItemsByPriority)
            {
                RepositoryManager manager = new RepositoryManager(repo);
                RepositoryPackType type = RepositoryPackType.GarveNia;

                foreach (RepositoryPack pack in manager.GetAllPackages())
                {
                    // A pack qualifies when CompareVersionTo(ProductVersion) returns 1. It
                    // replaces the current pick only when the pick compares -1 against it, so with
                    // equal versions the pack found first, in priority order, is kept.
                    if (pack.PackName.Type == type && pack.PackName.CompareVersionTo(ProductVersion) == 1)
                        if (newestPack == null || newestPack.PackName.CompareVersionTo(pack.PackName.Version) == -1)
                            newestPack = pack;
                }
            }

            return newestPack;
        }

        /// <summary>
        /// Runs the self-update: stops running services after one confirmation, refuses during file
        /// transfers, looks for a newer pack in the background, extracts it, then starts an
        /// elevated updater and closes the application. It needs MainForm.Instance and does nothing
        /// when no main form exists.
        /// </summary>
        public static void UpdateProgram()
        {
            if (GarveNia.Forms.MainForm.Instance == null)
                return;

            bool shouldStopServices = false;

            try
            {
                foreach (var service in ApplicationInfo.Services.GetServices())
                {
                    if (service.IsWindowsServiceRunning)
                    {
                        // The question is asked only for the first running service. Answering No
                        // aborts the whole update, and later running services are stopped without
                        // asking.
                        if (!shouldStopServices)
                        {
                            if (MessageBox.Show(Names.StopServicesAndContinueQuestion, Names.Attention, MessageBoxButtons.YesNo) != DialogResult.Yes)
                                return;

                            shouldStopServices = true;
                        }

                        service.StopWindowsService();
                    }
                }
            }
            catch
            {
                // Ignorowanie, w przypadku braku uprawnień. Blokada działania programu w tym przypadku nie ma sensu.
            }

            if (MainForm.Instance.IsFileTransferMode)
            {
                MainForm.Instance.HandleError(new UserException(ExceptionNames.CanNotUpdateDuringDownloadingFileException));
                return;
            }

            // The outer worker only looks up the pack. Its completion callback reports errors, or
            // sets an error state when no newer pack exists, before starting the nested worker
            // that does the install.
            ThreadManager.RunAtBackground(
                delegate(object s, DoWorkEventArgs bwe)
                {
                    using (new ProgressState(-1, Names.LookingForNewGarveNiaVersion, true))
                        bwe.Result = CheckForUpdate();
                },
                delegate(object s, RunWorkerCompletedEventArgs bwe)
                {
                    if (bwe.Error != null)
                    {
                        MainForm.Instance.HandleError(bwe.Error);
                        return;
                    }

                    RepositoryPack update = bwe.Result as RepositoryPack;

                    if (update == null)
                    {
                        MainForm.Instance.State = NavigatorState.CreateErrorState(ExceptionNames.NewGarveNiaVersionNotFounException, 6);
                        return;
                    }

                    ThreadManager.RunAtBackground(
                        delegate(object s2, DoWorkEventArgs bwe2)
                        {
                            using (ProgressState progress = new ProgressState(-1, null, true))
                            {
                                try
                                {
                                    // Clears leftovers of an earlier run; failures such as a
                                    // missing folder are ignored so extraction can proceed.
                                    Directory.Delete(UpdateDirectoryPath, true);
                                }
                                catch
                                {
                                }

                                using (progress.Step(Names.ExtractingUpdate))
                                    GarveNia.LocalRepository.InstallPack(update, UpdateDirectoryPath);

                                string updatePath = Path.Combine(UpdateDirectoryPath, "AllarenRescueUpdater.exe");
                                string updatePath2 = Path.Combine(UpdateDirectoryPath, "AllarenRescueUpdater-Run.exe");

                                // If the pack carries its own rescue updater, it is renamed to the
                                // -Run name, replacing any earlier copy, and started elevated with
                                // runas. Environment.Exit then ends the process at once, so the
                                // rest of this worker and its completion callback never run.
                                if (File.Exists(updatePath))
                                {
                                    File.Delete(updatePath2);
                                    File.Move(updatePath, updatePath2);

                                    Process.Start(new ProcessStartInfo() { UseShellExecute = true, Verb = "runas", FileName = updatePath2 });
                                    Environment.Exit(0);
                                }

                                // Otherwise the updater bytes from
                                // InstanceInfo.GetUpdateApplication are written to a fixed name in
                                // the temp folder, and FileMode.Create overwrites any earlier
                                // copy; the path goes to the completion callback.
                                string updaterPath = Path.Combine(Path.GetTempPath(), "LanlaRo.exe");

                                using (progress.Step(Names.InstallingUpdate))
                                {
                                    using (var fs = File.Open(updaterPath, FileMode.Create, FileAccess.Write))
                                    {
                                        byte[] buffer = ApplicationInfo.InstanceInfo.GetUpdateApplication();
                                        fs.Write(buffer, 0, buffer.Length);
                                    }
                                }

                                bwe2.Result = updaterPath;
                            }
                        },
                        delegate(object s2, RunWorkerCompletedEventArgs bwe2)
                        {
                            if (bwe2.Error != null)
                            {
                                MainForm.Instance.HandleError(bwe2.Error);
                                return;
                            }

                            // A null or empty result means there is nothing to start, so the
                            // callback returns quietly.
                            string updaterPath = bwe2.Result as string;

                            if (string.IsNullOrEmpty(updaterPath))
                                return;

                            ProcessStartInfo startInfo = new ProcessStartInfo();
                            startInfo.UseShellExecute = true;
                            startInfo.Verb = "runas";
                            startInfo.FileName = updaterPath;
                            // Arguments are the word update, then the extracted folder, the
                            // install folder and the executable. Each is quoted, with backslashes
                            // turned into forward slashes, e.g. "C:/Data/update_auto_delete_dir".
                            startInfo.Arguments = string.Format("update \"{0}\" \"{1}\" \"{2}\"", UpdateDirectoryPath.Replace('\\', '/'), StartupPath.Replace('\\', '/'), ExecutablePath.Replace('\\', '/'));

                            try
                            {
                                // WaitForInputIdle holds off the exit until the updater process is
                                // ready for input; only then does Application.Exit close the
                                // message loop.
                                Process.Start(startInfo).WaitForInputIdle();
                                Application.Exit();
                            }
                            catch (Exception ex)
                            {
                                // A Win32Exception with native code 1223 returns without logging;
                                // any other failure to start is logged, and the application keeps
                                // running.
                                if (ex is System.ComponentModel.Win32Exception && ((System.ComponentModel.Win32Exception)ex).NativeErrorCode == 1223)
                                    return;

                                Logger.Log(ex);
                            }
                        });
                });
        }

        /// <summary>
        /// Expands the two placeholders used in stored paths; e.g.
        /// LocalRepository.RelativeRepositoryPath becomes &lt;StartupPath&gt;\Local
        /// Repository\Repository.vnorep. Null or empty input is returned unchanged, and other
        /// placeholders stay as written.
        /// </summary>
        public static string ResolvePath(string path)
        {
            if (string.IsNullOrEmpty(path))
                return path;

            return path
                .Replace("%ZENDELOR.DefaultRepository.BaseAddresHTTP%", DefaultRepository.BaseAddresHTTP)
                .Replace("%StartupPath%", ApplicationInfo.StartupPath);
        }

        /// <summary>
        /// Fixed repository beside the executable; RelativeRepositoryPath is the placeholder form
        /// that ResolvePath turns back into RepositoryPath.
        /// </summary>
        public static class LocalRepository
        {
            public static string DirectoryPath { get { return Path.Combine(ApplicationInfo.StartupPath, "Local Repository"); } }
            public static string RepositoryPath { get { return Path.Combine(DirectoryPath, "Repository.vnorep"); } }
            public static string RelativeRepositoryPath { get { return Path.Combine("%StartupPath%", "Local Repository", "Repository.vnorep"); } }
            /// <summary>
            /// Checks only for the .vnorep file, not for the folder.
            /// </summary>
            public static bool Exists { get { return File.Exists(RepositoryPath); } }
        }

        /// <summary>
        /// Helper programs under the Apps folder, plus launchers for tools installed from the local
        /// repository.
        /// </summary>
        public static class Apps
        {
            public static string AppsDirectory
            {
                get
                {
                    return Path.Combine(ApplicationInfo.StartupPath, "Apps");
                }
            }

            public static string TeamViewerLocation
            {
                get
                {
                    return Path.Combine(Apps.AppsDirectory, "TeamViewer.exe");
                }
            }

            /// <summary>
            /// true gives MiniDumper64.exe, false gives MiniDumper.exe.
            /// </summary>
            public static string GetMiniDumperLocation(bool for64Bit)
            {
                return Path.Combine(Apps.AppsDirectory, "MiniDumper" + (for64Bit ? "64" : "") + ".exe");
            }

            /// <summary>
            /// Start failures are logged and swallowed, so callers never see an exception.
            /// </summary>
            public static void OpenTeamViewer()
            {
                try
                {
                    Process.Start(Apps.TeamViewerLocation);
                }
                catch (Exception ex)
                {
                    Logger.Log(ex);
                }
            }

            /// <summary>
            /// On a background worker, installs or refreshes the terminal pack and starts vt.exe,
            /// with --pid for the given process when one is passed; errors reach
            /// MainForm.HandleError in the completion callback.
            /// </summary>
            public static void OpenTerminal(int? processId = null)
            {
                ThreadManager.RunAtBackground(
                    delegate (object s, DoWorkEventArgs bwe)
                    {
                        using (ProgressState progress = new ProgressState(-1, Names.CheckingUpdatingAllarenTerminal, true))
                        {
                            string directory = LocalRepositoryManager.Default.GetOrInstalLatest(RepositoryPackType.AllarenTerminal, false, true);

                            if (string.IsNullOrEmpty(directory))
                                throw new UserException("Allaren Terminal not found.");

                            string path = System.IO.Path.Combine(directory, "vt.exe");
                            // Null when no processId is given. Process.Start then gets no
                            // arguments, while the wt.exe branch gets the quoted path followed by
                            // one trailing space.
                            string arguments = (processId.HasValue ? $"--pid {processId}" : null);

                            // The runtime version is read from the tool's runtimeconfig.json, with
                            // 6.0.0 when that yields null. It is installed first if
                            // DotNetRuntimeManager reports it is needed.
                            Version requiredNetVersion =
                                DotNetRuntimeManager.ExtractVersion(Path.Combine(directory, "vt.runtimeconfig.json"))
                                ?? new Version(6, 0, 0);

                            if (DotNetRuntimeManager.IsRepositoryVersionNeeded(requiredNetVersion))
                            {
                                using (progress.Step($"Instalacja .NET {requiredNetVersion}"))
                                {
                                    DotNetRuntimeManager.InstallAndRegisterVersion(requiredNetVersion);
                                }
                            }

                            // When wt.exe exists in the user's WindowsApps folder, the tool is
                            // started inside it with its path quoted as the first argument;
                            // otherwise vt.exe is started directly.
                            string windowsTerminalPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Microsoft\WindowsApps\wt.exe");

                            if (File.Exists(windowsTerminalPath))
                            {
                                Process.Start(windowsTerminalPath, "\"" + path + "\" " + arguments);
                                return;
                            }

                            Process.Start(path, arguments);
                        }
                    },
                    delegate (object s, RunWorkerCompletedEventArgs bwe)
                    {
                        if (bwe.Error != null)
                            MainForm.Instance.HandleError(bwe.Error);
                    });
            }

            /// <summary>
            /// Same flow as OpenTerminal for vlv.exe. It passes -session:"path" when sessionPath is
            /// given and always starts the tool directly, without the wt.exe branch.
            /// </summary>
            public static void OpenLogViewer(string sessionPath = null)
            {
                ThreadManager.RunAtBackground(
                    delegate (object s, DoWorkEventArgs bwe)
                    {
                        using (ProgressState progress = new ProgressState(-1, Names.CheckingUpdatingAllarenLogViewer, true))
                        {
                            string directory = LocalRepositoryManager.Default.GetOrInstalLatest(RepositoryPackType.AllarenLogViewer, false, true);

                            if (string.IsNullOrEmpty(directory))
                                throw new UserException("Allaren Log Viewer not found.");

                            string path = System.IO.Path.Combine(directory, "vlv.exe");
                            string arguments = (!String.IsNullOrEmpty(sessionPath) ? "-session:\"" + sessionPath + "\"" : null);

                            Version requiredNetVersion =
                                DotNetRuntimeManager.ExtractVersion(Path.Combine(directory, "vlv.runtimeconfig.json"))
                                ?? new Version(6, 0, 0);

                            if (DotNetRuntimeManager.IsRepositoryVersionNeeded(requiredNetVersion))
                            {
                                using (progress.Step($"Instalacja .NET {requiredNetVersion}"))
                                {
                                    DotNetRuntimeManager.InstallAndRegisterVersion(requiredNetVersion);
                                }
                            }

                            Process.Start(path, arguments);
                        }
                    },
                    delegate (object s, RunWorkerCompletedEventArgs bwe)
                    {
                        if (bwe.Error != null)
                            MainForm.Instance.HandleError(bwe.Error);
                    });
            }
        }

        /// <summary>
        /// The two background services held as process-wide instances, created when this class is
        /// first used.
        /// </summary>
        public static class Services
        {
            public static RepositorySynchronizationService RepositorySynchronizationService { get; } = new RepositorySynchronizationService();
            public static BotCheckerService BotCheckerService { get; } = new BotCheckerService();

            /// <summary>
            /// Yields them in a fixed order; UpdateProgram walks this list to stop the running
            /// ones.
            /// </summary>
            public static IEnumerable<TeldaNix> GetServices()
            {
                yield return RepositorySynchronizationService;
                yield return BotCheckerService;
            }

            /// <summary>
            /// True when the thread's ManagedThreadId matches either service's ThreadId, which
            /// separates service threads from the UI thread and other workers.
            /// </summary>
            public static bool IsServiceThread(Thread thread)
            {
                return GetServices().Any(x => x.ThreadId == thread.ManagedThreadId);
            }
        }
    }
}
