/*
 * Finds, installs, patches and launches an external desktop program and its companion phone
 * executable, and keeps a process-wide list of the instances running in this session. The static
 * Run entry point opens the profile's database, authorizes the user and reads the required program
 * version. It then finds or installs that version in a local repository, applies patches, and
 * starts the program and possibly the phone process. StartAllarenProcess builds the command line
 * and records the started process. RefreshActiveApplications matches the shared static list
 * against the processes actually running, and SaveProcessInfo persists that list so later
 * refreshes can reattach profile and user data to processes this code did not start;
 * ActiveProcessesLocker guards that shared state.
 */
using System.Diagnostics;
using System.Text;
using TBS.Diagnostics;
using GarveNia.Models;
using GarveNia.Settings;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GarveNia.Framework;
using GarveNia.Forms;
using GarveNia.Resources;
using GarveNia.Services;

namespace GarveNia
{
    /// <summary>
    /// Reprezentuje wersje aplikacji Allaren.
    /// </summary>
    public class AllarenApplication
    {
        #region private consts

        /// <summary>
        /// Nazwa procesu uruchamiającego program Allaren.
        /// </summary>
        private const string ApplicationProcessName = "a-mag";
        /// <summary>
        /// Process name of the newer executable. RefreshActiveApplications searches for both
        /// process names, and AllarenProcessWithNewWindow compares the attached process against
        /// this one.
        /// </summary>
        private const string ApplicationNewProcessName = "Zalledor.App";

        /// <summary>
        /// Nazwa pliku głównego programu Allaren.
        /// </summary>
        private const string ApplicationMainFileName = "a-mag.exe";
        /// <summary>
        /// Newer main executable. StartAllarenProcess prefers it when a new window is wanted, and
        /// GetInstalledVersions treats a package folder holding either executable as an
        /// installation.
        /// </summary>
        private const string ApplicationNewMainFileName = "Zalledor.App.exe";

        /// <summary>
        /// Nazwa pliku z informacją o wersji.
        /// </summary>
        private const string ApplicationVersonInfoFile = "version.info";

        /// <summary>
        /// Nazwa pliku z informacją o numerze zainstalowanego patcha.
        /// </summary>
        private const string AllarenPatchInfoFile = "patch.info";

        /// <summary>
        /// Nazwa pliku z informacją o tłumaczeniu.
        /// </summary>
        private const string AllarenLanguagePatchInfoFile = "language_patch.info";

        /// <summary>
        /// Nazwa pliku z informacją o pdb.
        /// </summary>
        private const string PdbInfoFile = "pdb.info";

        /// <summary>
        /// Nazwa pliku głównego programu VPhone.
        /// </summary>
        private const string VPhoneMainFileName = @"vphone\vphone.exe";

        /// <summary>
        /// Nazwa procesu
        /// </summary>
        private const string VPhoneProcessName = "vphone";

        #endregion
        #region publis const & shared methods

        /// <summary>
        /// Kod, na podstawie którego aplikacja Allaren wykonuje określone operacje.
        /// </summary>
        public enum ProcessRunMode
        {
            /// <summary>
            /// Informacje o wersji aplikacji Allaren.
            /// </summary>
            Version = 0,

            /// <summary>
            /// Tworzenie bazy danych.
            /// </summary>
            Create = 1,

            /// <summary>
            /// Tworzenie bazy danych dla mobilnego ZALLEDOR.
            /// </summary>
            CreateMobile = 2,

            /// <summary>
            /// Aktualizacja bazy danych.
            /// </summary>
            Update = 3,

            /// <summary>
            /// Otworzenie aplikacji Allaren w podstawowym trybie. 
            /// </summary>
            Start = 4,

            /// <summary>
            /// Otworzenie aplikacji Allaren w trybie Bota.
            /// </summary>
            Bot = 5,

            /// <summary>
            /// Otworzenie aplikacji Allaren w trybie Read.
            /// </summary>
            Reader = 6,
            /// <summary>
            /// GetModeName maps this to "rcp". The instance Run method does not start RCP directly;
            /// it passes the work to RCPApplication.
            /// </summary>
            RCP = 7
        }

        /// <summary>
        /// Raised inside StartAllarenProcess while ActiveProcessesLocker is still held, after the
        /// process has been recorded and saved, and after WaitForInputIdle when that wait applies.
        /// The sender is the launching instance, so handlers run under the shared lock.
        /// </summary>
        public static event EventHandler ProcessStarted;

        /// <summary>
        /// Zwraca nazwę trybu.
        /// </summary>
        /// <param name="mode"></param>
        /// <returns></returns>
        public static string GetModeName(ProcessRunMode mode)
        {
            // Maps each mode to the token that StartAllarenProcess passes as the fourth quoted
            // argument. Each of the eight enum members has a case, so NotSupportedException is
            // raised only for a value cast from an undefined number.
            switch (mode)
            {
                case ProcessRunMode.Start:
                    return "start";
                case ProcessRunMode.Create:
                    return "create_db";
                case ProcessRunMode.CreateMobile:
                    return "create_db_mobile";
                case ProcessRunMode.Update:
                    return "update";
                case ProcessRunMode.Version:
                    return "version";
                case ProcessRunMode.Reader:
                    return "reader";
                case ProcessRunMode.Bot:
                    return "bot";
                case ProcessRunMode.RCP:
                    return "rcp";
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Doubles a leading slash so the value does not start with a single '/', for example "/k3"
        /// becomes "//k3". Other text, including the empty string, is returned unchanged. A null
        /// argument throws at text.Length.
        /// </summary>
        private static string ParsePasswordToArgument(string text)
        {
            if (text.Length > 0 && text[0] == '/')
            {
                return '/' + text;
            }

            return text;
        }
        #endregion

        #region public properties, fields & methods

        /// <summary>
        /// Zwraca numer wersji aplikacji zgodnie ze schematem numeracji.
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// Zwraca numer wersji aplikacji zgodnie ze schematem numeracji.
        /// </summary>
        public string DbVersion { get; private set; }

        /// <summary>
        /// Zwraca informacje, czy aplikacja jest wersją testową.
        /// </summary>
        public bool IsBeta { get; private set; }

        /// <summary>
        /// Zwraca lokalizację aplikacji.
        /// </summary>
        public string Location
        {
            // Reading Location gives the raw field. The constructor also sets the field directly,
            // without the setter's side effect.
            get
            {
                return _location;
            }
            private set
            {
                // Location is the folder (or custom path) that every file path in this class is
                // combined with.
                _location = value;
                // Clearing the cached repository makes the next Repository read resolve it again
                // from the new location, so the two cannot disagree.
                _localRepository = null;
            }
        }
        private string _location;

        /// <summary>
        /// Zwraca repozytorium.
        /// </summary>
        private LocalRepository Repository
        {
            get
            {
                // Resolves lazily and caches the result. A non-empty Location is looked up in
                // LocalRepositoryManager. If that lookup gives null, a Custom repository rooted at
                // the parent folder is used, so "D:\r\app" yields a repository at "D:\r". An empty
                // or null Location uses the default repository.
                return _localRepository ?? (_localRepository = !string.IsNullOrEmpty(Location)
                    ? (LocalRepositoryManager.GetByLocation(Location) ?? new LocalRepository(LocalRepositoryType.Custom, "Custom", Path.GetDirectoryName(Location)))
                    : LocalRepositoryManager.Default);
            }
            // Assigning the cache directly skips the lazy resolution above until Location changes
            // again.
            set
            {
                _localRepository = value;
            }
        }
        private LocalRepository _localRepository;

        /// <summary>
        /// Set only by the static Run method when a custom path is given. StartAllarenProcess then
        /// always appends -ignorepatchcheck.
        /// </summary>
        public bool IsCustomLocation { get; private set; }

        /// <summary>
        /// Ustawia, czy jest użyty parametr logów.
        /// </summary>
        public bool WithParameterLogs { get; set; }

        /// <summary>
        /// Ustawia, czy jest użyty parametr first exceptiones logów.
        /// </summary>
        public bool WithParameterFirstExceptions { get; set; }

        /// <summary>
        /// Ustawia, czy jest użyty parametr safe mode.
        /// </summary>
        public bool WithParameterSafeMode { get; set; }

        /// <summary>
        /// Ustawia, czy jest użyty parametr ignorepatchcheck.
        /// </summary>
        public bool WithParameterIgnorePatchCheck { get; set; }

        /// <summary>
        /// Ustawia, czy aplikacja Allaren jest uruchomiona i czy jest własność tej instancji.
        /// </summary>
        public bool IsAllarenRuning
        {
            // True only when a process is attached to this instance and ProcessManager still
            // reports it running. StartAllarenProcess uses this to refuse a second start on the
            // same instance; other instances are not checked.
            get { return AllarenProcess != null && ProcessManager.IsRunning(AllarenProcess); }
        }

        /// <summary>
        /// Zwraca czas startu.
        /// </summary>
        public DateTime? AllarenProcessStartTime
        {
            get
            {
                // With no process, the cached time is cleared. It is computed once per process and
                // reset when AllarenProcess changes.
                if (AllarenProcess == null)
                {
                    _startTime = null;
                    return null;
                }
                // The cached value is returned until AllarenProcess is replaced, because the
                // setter resets _startTime.
                if (_startTime != null)
                {
                    return _startTime;
                }
                try
                {
                    // This start time is also the key that TryFillProcessInfo uses to match saved
                    // records against live processes.
                    _startTime = AllarenProcess.GetStartTime();
                }
                catch
                {
                    // If the start time cannot be read, the current time is cached in its place.
                    // Later reads then return the same value instead of a new "now" each time.
                    _startTime = DateTime.Now;
                }

                return _startTime;

            }
        }
        private DateTime? _startTime;

        /// <summary>
        /// Zwraca proces.
        /// </summary>
        public Process AllarenProcess
        {
            get
            {
                return _allarenProcess;
            }
            internal set
            {
                // Assigning the same process again keeps the cached start time. A different
                // process, or null, resets it.
                if (_allarenProcess != value)
                {
                    _allarenProcess = value;
                    _startTime = null;
                }
            }
        }
        private Process _allarenProcess;

        /// <summary>
        /// Zwraca typ aplikacji.
        /// </summary>
        public AllarenApplicationType? AllarenProcessType
        {
            get
            {
                if (AllarenProcess == null)
                    return null;
                // A process whose program name equals VPhoneProcessName is always reported as
                // VPhone, whatever type was stored. Other processes report the stored type, which
                // stays null for processes adopted by RefreshActiveApplications without a saved
                // record.
                if (AllarenProcess.GetProgramName() == VPhoneProcessName)
                    return AllarenApplicationType.VPhone;
                return _allarenProcessType;
            }
            private set
            {
                _allarenProcessType = value;
            }
        }
        private AllarenApplicationType? _allarenProcessType;

        public bool AllarenProcessWithNewWindow
        {
            get
            {
                // Requires a non-null AllarenProcess. It is true only for the newer "Zalledor.App"
                // executable.
                return AllarenProcess.GetProgramName() == ApplicationNewProcessName;
            }
        }

        /// <summary>
        /// Comes from the autoStarted argument of Run, or is restored from saved process info.
        /// CreateProcessInfoSet persists it.
        /// </summary>
        public bool AllarenProcessAutoStarted { get; private set; }

        /// <summary>
        /// Zwraca aktualny profil
        /// </summary>
        public Profile CurrentProfile { get; private set; }

        /// <summary>
        /// Zwraca aktualnego użytkownika
        /// </summary>
        public AllarenUser CurrentUser { get; private set; }

        /// <summary>
        /// Zwraca ścieżkę do pliku z informacją o patchu.
        /// </summary>
        public string AllarenPatchInfoFilePath { get { return Path.Combine(Location, AllarenPatchInfoFile); } }

        /// <summary>
        /// Zwraca ścieżkę do pliku z informacją o tłumaczeniu.
        /// </summary>
        public string AllarenLanguagePatchInfoFilePath { get { return Path.Combine(Location, AllarenLanguagePatchInfoFile); } }

        /// <summary>
        /// Zwraca ścieżkę do pliku z informacją o pdb.
        /// </summary>
        public string PdbInfoFilePath { get { return Path.Combine(Location, PdbInfoFile); } }

        /// <summary>
        /// Zwraca wszystkie aktualne działające procesy Allaren.
        /// </summary>
        public static IEnumerable<AllarenApplication> ActiveApplications
        {
            // Each read reconciles the list with the processes running now. It then returns a
            // copy, so callers can enumerate it without holding the lock while the list changes.
            get
            {
                lock (ActiveProcessesLocker)
                {
                    RefreshActiveApplications();
                    return new List<AllarenApplication>(m_activeApplications);
                }
            }
        }

        /// <summary>
        /// Monitor locks are reentrant. This matters because StartAllarenProcess holds the lock
        /// while SaveProcessInfo reads ActiveApplications, which locks again in
        /// RefreshActiveApplications.
        /// </summary>
        public static object ActiveProcessesLocker { get; } = new object();

        /// <summary>
        /// Obiekt do serializacji.
        /// </summary>
        private static AllarenAppProcessInfoSet m_processes = new AllarenAppProcessInfoSet();

        /// <summary>
        /// Lista aktywnych aplikacji Allaren.
        /// </summary>
        private static List<AllarenApplication> m_activeApplications = new List<AllarenApplication>();

        /// <summary>
        /// Rozpoczęcie edycja bazy z nową instancją narzędzia
        /// </summary>
        /// <param name="profile">Profil</param>
        /// <param name="allarenUser">Użytkownik</param>
        public void Run(AllarenApplicationType type, Profile profile, AllarenUser allarenUser)
        {
            // Only Normal, Bot, Reader and RCP are handled. Any other AllarenApplicationType,
            // including VPhone and Other, throws NotSupportedException.
            switch (type)
            {
                case AllarenApplicationType.Normal:
                    RunInNormalMode(profile, allarenUser);
                    break;
                case AllarenApplicationType.Bot:
                    RunInBotMode(profile, allarenUser);
                    break;
                case AllarenApplicationType.Reader:
                    RunInReaderMode(profile, allarenUser);
                    break;
                case AllarenApplicationType.RCP:
                    new RCPApplication(this).RunRCP(profile, allarenUser);
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Start mode waits for the new process to reach input idle before returning.
        /// </summary>
        public void RunInNormalMode(Profile profile, AllarenUser allarenUser)
        {
            StartAllarenProcess(ProcessRunMode.Start, profile, allarenUser);
        }

        /// <summary>
        /// Rozpoczęcie edycja bazy z nową instancją narzędzia
        /// </summary>
        /// <param name="profile">Profil</param>
        /// <param name="allarenUser">Użytkownik</param>
        public void RunInReaderMode(Profile profile, AllarenUser allarenUser)
        {
            StartAllarenProcess(ProcessRunMode.Reader, profile, allarenUser);
        }

        /// <summary>
        /// Rozpoczęcie edycja bazy z nową instancją narzędzia
        /// </summary>
        /// <param name="profile">Profil</param>
        /// <param name="allarenUser">Użytkownik</param>
        public void RunInBotMode(Profile profile, AllarenUser allarenUser)
        {
            StartAllarenProcess(ProcessRunMode.Bot, profile, allarenUser);
        }

        /// <summary>
        /// Uruchamia aktualizacje dla danej bazy
        /// </summary>
        /// <param name="profile">Profil</param>
        /// <param name="allarenUser">Użytkownik</param>
        public void RunUpdater(Profile profile, AllarenUser allarenUser)
        {
            // Update mode does not wait for input idle; this method instead blocks below until the
            // process exits.
            StartAllarenProcess(ProcessRunMode.Update, profile, allarenUser);

            // If StartAllarenProcess fails before attaching a process, its exception reaches the
            // caller first, so this wait only runs with an attached process.
            AllarenProcess.WaitForExit();

            // A non-zero exit code becomes a UserException carrying that code. An exit code of
            // zero returns normally.
            if (AllarenProcess.ExitCode != 0)
            {
                throw new UserException(TranslationHelper.Format(ExceptionNames.DatabaseUpdateProcessExceptionF, new object[] { AllarenProcess.ExitCode }));
            }
        }

        /// <summary>
        /// Uruchamia generatora bazy danych
        /// </summary>
        /// <param name="forMobile">Czy dla mobile</param>
        /// <param name="profile">Profil bazy</param>
        /// <param name="allarenUser">Użytkownik</param>
        public void RunDatabaseCreator(bool forMobile, Profile profile, AllarenUser allarenUser)
        {
            // The forMobile flag selects between the two create modes. Neither mode passes user
            // arguments, so allarenUser has no effect on the command line here.
            StartAllarenProcess(forMobile ? ProcessRunMode.CreateMobile : ProcessRunMode.Create, profile, allarenUser);

            AllarenProcess.WaitForExit();

            if (AllarenProcess.ExitCode != 0)
            {
                throw new UserException(TranslationHelper.Format(
                    ExceptionNames.DatabaseInitalizationProcesExceptionF,
                    new object[] { AllarenProcess.ExitCode }));
            }
        }

        /// <summary>
        /// Uruchamia proces Allaren.
        /// </summary>
        /// <param name="mode">Tryb procesu.</param>
        internal void StartAllarenProcess(ProcessRunMode mode, Profile profile = null, AllarenUser allarenUser = null)
        {
            // Runs before the running check and before any state is cleared. It may install a
            // runtime, with progress shown, before anything is launched.
            EnsureDotNetVersion();

            // Only this instance's attached process is checked, so separate instances can each
            // start their own process.
            if (IsAllarenRuning)
            {
                throw new UserException(ExceptionNames.AllarenRuningIsAlreadyRuningException);
            }

            // Clearing profile, user and process first means a failed start leaves no stale data.
            // A null AllarenProcess in the catch block below also marks a failure that happened
            // before a process was attached.
            CurrentProfile = null;
            CurrentUser = null;
            AllarenProcess = null;

            // Leading arguments: a fixed "garvenia" marker, the launcher version, the launcher's
            // process id, the mode name, and the profile config path (empty when absent). Each is
            // quoted.
            string allarenParametrs = string.Format("garvenia \"{0}\" \"{1}\" \"{2}\" \"{3}\"",
                ApplicationInfo.ProductVersion, Process.GetCurrentProcess().Id, GetModeName(mode), profile == null || profile.CfgFileLocation == null ? "" : profile.CfgFileLocation);
            // Without a profile this is null, and string.Format renders null as empty text. Create
            // mode with a null profile therefore ends in a trailing space and no profile fields.
            // Passwords are encrypted and then slash-escaped.
            string profileParametrs = profile == null ? null : string.Format("\"{0}\" \"{1}\" \"{2}\" \"{3}\" \"{4}\"", profile.Name, profile.DatabaseAddress, profile.DatabaseName, profile.DatabaseUser, ParsePasswordToArgument(CryptographyHelper.Encrypt(profile.DatabasePassword)));
            // User login and encrypted password, or null when no user is given. Only the modes in
            // the last case group include this part.
            string userParametrs = allarenUser == null ? null : string.Format("\"{0}\" \"{1}\"", allarenUser.Login, ParsePasswordToArgument(CryptographyHelper.Encrypt(allarenUser.Password)));
            string arguments = null;
            bool waitForIdle = false;

            // Version passes only the leading group. The create modes add the profile group.
            // Update, Start, Bot, Reader and RCP add both the profile and user groups.
            switch (mode)
            {
                case ProcessRunMode.Version:
                    arguments = allarenParametrs;
                    break;
                case ProcessRunMode.Create:
                case ProcessRunMode.CreateMobile:
                    arguments = string.Format("{0} {1}", allarenParametrs, profileParametrs);
                    break;
                case ProcessRunMode.Update:
                case ProcessRunMode.Start:
                case ProcessRunMode.Bot:
                case ProcessRunMode.Reader:
                case ProcessRunMode.RCP:
                    arguments = string.Format("{0} {1} {2}", allarenParametrs, profileParametrs, userParametrs);
                    // Update is excluded because RunUpdater waits for exit instead of idle.
                    waitForIdle = mode != ProcessRunMode.Update;
                    break;
                default:
                    throw new NotSupportedException();
            }

            // Switches are appended in a fixed order. For example, a custom location with logs on
            // in service mode ends with " -ignorepatchcheck -logs -firstexceptions -service".
            if (IsCustomLocation || WithParameterIgnorePatchCheck)
            {
                arguments += " -ignorepatchcheck";
            }

            if (WithParameterLogs)
            {
                arguments += " -logs";
            }
            // Service mode forces -firstexceptions even when WithParameterFirstExceptions is
            // false.
            if (WithParameterFirstExceptions || ApplicationInfo.IsWindowsServiceMode)
            {
                arguments += " -firstexceptions";
            }
            if (WithParameterSafeMode)
            {
                arguments += " -safemode";
            }
            if (ApplicationInfo.IsWindowsServiceMode)
            {
                arguments += " -service";
            }

            try
            {
                lock (ActiveProcessesLocker)
                {
                    //Czekamy aby instalator nowego patcha zdążył uruchomić się jako osobny proces, a nie jako kod w tym wywołaniu.
                    //W przeciwnym w razie proces instalatora powoduje wyłączenia się aplikacji w tym miejscu.
                    System.Threading.Thread.Sleep(500);

                    // Needs the user's NewMainWindow setting and then a mode-specific check. Start
                    // always qualifies. Reader and Bot check DbVersion, while Create, CreateMobile
                    // and Update check Version. Version and RCP modes never qualify.
                    bool needForNewWindow = ApplicationUserConfig.Config.NewMainWindow
                        && (mode == ProcessRunMode.Start
                        || (mode == ProcessRunMode.Reader && IsNewReaderModeSupport(DbVersion))
                        || (mode == ProcessRunMode.Bot && IsNewBotModeSupport(DbVersion))
                        || (mode == ProcessRunMode.Create && IsNewCreateModeSupport(Version))
                        || (mode == ProcessRunMode.CreateMobile && IsNewCreateModeSupport(Version))
                        || (mode == ProcessRunMode.Update && IsNewUpdateModeSupport(Version)));

                    // The preferred executable is used when it exists, otherwise the other one.
                    // For example, with a new window wanted but only the older file present, the
                    // older file is launched. The fallback is not checked for existence, so a
                    // folder with neither file fails in Start.
                    string file = needForNewWindow ? File.Exists(Path.Combine(Location, ApplicationNewMainFileName)) ? Path.Combine(Location, ApplicationNewMainFileName) : Path.Combine(Location, ApplicationMainFileName)
                        : File.Exists(Path.Combine(Location, ApplicationMainFileName)) ? Path.Combine(Location, ApplicationMainFileName) : Path.Combine(Location, ApplicationNewMainFileName);

                    // With the setting off, Reader or Start against a DbVersion at or past the
                    // forcing threshold (or null) turns it on and commits it. The executable has
                    // already been chosen above, so the change affects only later launches.
                    if(!ApplicationUserConfig.Config.NewMainWindow)
                    {
                        if (mode == ProcessRunMode.Reader || mode == ProcessRunMode.Start)
                        {
                            if (IsForcingNewWindow(DbVersion))
                            {
                                ApplicationUserConfig.Config.NewMainWindow = true;
                                ApplicationUserConfig.Config.Commit();
                            }
                        }
                    }

                    // UseShellExecute false starts the executable directly with the built
                    // arguments. EnableRaisingEvents lets the process raise Exited.
                    Process newProcess = null;
                    newProcess = new Process();
                    newProcess.EnableRaisingEvents = true;
                    newProcess.StartInfo = new ProcessStartInfo(file, arguments)
                    {
                        UseShellExecute = false,
                    };
                    try
                    {
                        // Start returning false produces a plain exception. It reaches the outer
                        // catch while AllarenProcess is still null, so it is rethrown to the
                        // caller.
                        if (!newProcess.Start())
                        {
                            throw new Exception(ExceptionNames.UnableToStartProcessException);
                        }
                    }
                    catch (System.ComponentModel.Win32Exception ex)
                    {
                        // Native error 1223 becomes a user-facing cancellation message; other
                        // Win32 errors are rethrown as they are.
                        throw ex.NativeErrorCode == 1223 ? new UserException(Names.OperationCancelByUser) : ex;
                    }

                    // Profile, user and process are assigned only after a successful start. From
                    // here on, a failure is logged but not rethrown.
                    CurrentProfile = profile;
                    CurrentUser = allarenUser;
                    AllarenProcess = newProcess;
                    // Version, Create, CreateMobile and Update have no matching type and are
                    // recorded as Other.
                    AllarenProcessType = mode switch
                    {
                        ProcessRunMode.Reader => AllarenApplicationType.Reader,
                        ProcessRunMode.Start => AllarenApplicationType.Normal,
                        ProcessRunMode.Bot => AllarenApplicationType.Bot,
                        ProcessRunMode.RCP => AllarenApplicationType.RCP,
                        _ => AllarenApplicationType.Other
                    };

                    // SaveProcessInfo rebuilds the snapshot through ActiveApplications, which
                    // refreshes the list first. This entry survives only if its process is found
                    // in this session under one of the searched names.
                    m_activeApplications.Add(this);
                    SaveProcessInfo();

                    // Waits until the new process's message loop is idle. If the process has no
                    // graphical interface, Process.WaitForInputIdle throws; the outer catch then
                    // only logs it because a process is already attached.
                    if (waitForIdle)
                    {
                        //Czekamy na aplikację!
                        newProcess.WaitForInputIdle();
                    }

                    // Handlers run only after a successful start and record, still inside the
                    // lock.
                    ProcessStarted?.Invoke(this, EventArgs.Empty);
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged, whether or not it is rethrown.
                Logger.Log(ex);
                // A start that failed before the process was attached reaches the caller; a later
                // failure, such as saving the process info, leaves the started process running.
                if (AllarenProcess == null)
                    throw;
            }
        }

        /// <summary>
        /// Resets the runtime manager's cached state on every call. A runtime is only considered
        /// when Version is at or past the NeedDotNetRuntime threshold.
        /// </summary>
        private void EnsureDotNetVersion()
        {
            DotNetRuntimeManager.ResetVariables();
            if (NeedDotNetRuntime(Version))
            {
                // The required runtime version is read from this runtimeconfig file in the install
                // folder. A null result from ExtractVersion skips installation.
                var jsonLocation = Path.Combine(Location, "Zalledor.App.runtimeconfig.json");
                var neededVersion = DotNetRuntimeManager.ExtractVersion(jsonLocation);
                if (neededVersion != null)
                {
                    // Installation, with a progress step, happens only when the manager reports
                    // that the repository version is needed.
                    if (DotNetRuntimeManager.IsRepositoryVersionNeeded(neededVersion))
                    {
                        using (var ps = new ProgressState(-1, null, true))
                        {
                            using (ps.Step($"Instalacja .NET {neededVersion}"))
                            {
                                DotNetRuntimeManager.InstallAndRegisterVersion(neededVersion);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uruchamia visual phone
        /// </summary>
        /// <param name="profile">Profil</param>
        /// <param name="allarenUser">Użytkownik</param>
        private void StartVPhone(Profile profile, AllarenUser allarenUser)
        {
            // Needs non-null profile and user, since their fields are read directly. The runtime
            // check matches the one done before starting the main program.
            EnsureDotNetVersion();

            CommandLineArgumentCollection args = new CommandLineArgumentCollection();
            args.Add("vprofile", profile.Name);
            args.Add("vuser", allarenUser.Login);
            // Both passwords go through the same encrypt-then-escape path as in
            // StartAllarenProcess.
            args.Add("vpass", ParsePasswordToArgument(CryptographyHelper.Encrypt(allarenUser.Password)));
            args.Add("dbhost", profile.DatabaseAddress);
            args.Add("dbname", profile.DatabaseName);
            args.Add("dbuser", profile.DatabaseUser);
            args.Add("dbpass", ParsePasswordToArgument(CryptographyHelper.Encrypt(profile.DatabasePassword)));

            // Adds a bare "taskbar" switch with no value when the user setting disables tray mode.
            if (ApplicationUserConfig.Config.NotUseTrayMode)
            {
                args.Add("taskbar");
            }

            try
            {
                lock (ActiveProcessesLocker)
                {
                    // The phone executable lives in a subfolder of this instance's Location.
                    string file = Path.Combine(Location, VPhoneMainFileName);
                    Process newProcess = new Process();
                    newProcess.EnableRaisingEvents = true;
                    newProcess.StartInfo = new ProcessStartInfo(file, args.GetAsCommandLine())
                    {
                        UseShellExecute = false,
                    };

                    try
                    {
                        if (!newProcess.Start())
                        {
                            // A false return from Start becomes a plain exception, which the outer
                            // catch only logs.
                            throw new Exception();
                        }
                    }
                    catch (System.ComponentModel.Win32Exception ex)
                    {
                        // As in StartAllarenProcess, native error 1223 (cancelled) becomes a
                        // user-facing cancellation message.
                        throw ex.NativeErrorCode == 1223 ? new UserException(Names.OperationCancelByUser) : ex;
                    }

                    // The phone gets its own AllarenApplication entry sharing this instance's
                    // repository and location. This instance keeps its own AllarenProcess and is
                    // not changed.
                    AllarenApplication newAllarenApp = new AllarenApplication(Repository, Location)
                    {
                        CurrentProfile = profile,
                        CurrentUser = allarenUser,
                        AllarenProcess = newProcess,
                        AllarenProcessType = AllarenApplicationType.VPhone
                    };

                    // Registered and persisted in the same way as a main-program start, under the
                    // same lock.
                    m_activeApplications.Add(newAllarenApp);
                    SaveProcessInfo();
                    // Czekamy na phone
                    newProcess.WaitForInputIdle();
                }
            }
            catch (Exception ex)
            {
                // All failures here, including the cancellation message, are logged and swallowed.
                // The caller of StartVPhone sees no error.
                Logger.Log(ex);
            }
        }

        /// <summary>
        /// Zwraca piewsza instalację aplikacji Allaren o podanej wersji (dowolny patch) z określonego repozytorium.
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static AllarenApplication FindByVersion(LocalRepository repository, string version)
        {
            // Takes the first installation in the order the repository lists its packages. Gives
            // null when the version is not installed there.
            return GetInstalledVersions(repository, version).FirstOrDefault();
        }

        /// <summary>
        /// Kopiuje paczkę z wersją z pierwszego repoytorium (inne niż dany, posortowane względem daty użycia) z podanym patchem lub niższym.
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="version"></param>
        /// <param name="patch"></param>
        /// <returns>Zwraca zainstalowaną paczkę lub null jeżeli nie kopiowało.</returns>
        public static AllarenApplication TryCopyVersion(LocalRepository repository, string version, int patch)
        {
            // Searches every other local repository for an installation of the version. It reads
            // each one's patch, keeps those at or below the requested patch, and picks the
            // highest. For example, with A at patch 5, B at 9 and a request of 7, A is copied. On
            // equal patches the stable sort keeps the earlier repository.
            var sourceApp = LocalRepositoryManager.All.Where(x => x != repository).Select(x => FindByVersion(x, version)).Where(x => x != null).Select(x => new { item = x, patch = x.GetPatchVersion() }).Where(x => x.patch <= patch).OrderByDescending(x => x.patch).Select(x => x.item).FirstOrDefault();
            if (sourceApp != null)
            {
                // The copy goes into the pack-named folder inside the target repository, so
                // GetInstalledVersions can find it there.
                string directory = Path.Combine(repository.Directory, new RepositoryPackName(RepositoryPackType.AllarenApplication, version).PackName);
                LocalRepository.CopyDirectory(sourceApp.Location, directory);
                // Returns the instance found in the target repository rather than the source
                // instance. It is null if the copied folder holds neither executable.
                return FindByVersion(repository, version);
            }
            return null;
        }


        /// <summary>
        /// Instaluje najświeższą wersje z repozytorium do podanego repozytorium oraz zwraca instalację.
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static AllarenApplication InstalVersion(LocalRepository repository, string version, string customDirectory = null, bool overrideContent = true)
        {
            // Remote repositories are tried in priority order, and the first one that holds the
            // version wins. If none holds it, a UserException naming the version is thrown.
            foreach (Repository r in new RepositorySet().ItemsByPriority)
            {
                var rm = new RepositoryManager(r);
                var v = rm.FindItem(RepositoryPackType.AllarenApplication, version);
                if (v != null)
                {
                    return InstalVersion(repository, v, customDirectory, overrideContent);
                }
            }

            throw new UserException(TranslationHelper.Format(ExceptionNames.AllarenApplicationVersionNotFoundInRepositoryExceptionF, new object[] { version }));
        }


        /// <summary>
        /// Instaluje oraz zwraca instalację podanej jednostki z repozytorium do podanego repozytorium.
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="repository"></param>
        /// <returns></returns>
        public static AllarenApplication InstalVersion(LocalRepository repository, RepositoryPack pack, string customDirectory = null, bool overrideContent = true)
        {
            // Rejects any pack that is not an application pack before touching the disk.
            if (pack.PackName.Type != RepositoryPackType.AllarenApplication)
            {
                throw new UserException(TranslationHelper.Format(ExceptionNames.InvalidPackTypeExceptionF,
                    RepositoryPackName.GetTypeName(RepositoryPackType.AllarenApplication),
                    pack.PackName.TypeName));
            }

            // customDirectory, when given, replaces the default folder named after the pack inside
            // the repository.
            string directory = customDirectory ?? Path.Combine(repository.Directory, pack.PackName.PackName);

            // Installs when overriding, when the folder is missing, or when it has no top-level
            // files; GetFiles does not search subfolders. With overrideContent false and files
            // present, the existing content is reused.
            if (overrideContent || !Directory.Exists(directory) || Directory.GetFiles(directory).Length == 0)
            {
                LocalRepository.InstallPack(pack, directory);
            }

            // Version and beta flag come from the pack name, not from the installed files.
            return new AllarenApplication(repository, directory) { Version = pack.PackName.Version, IsBeta = pack.PackName.IsBetaVersion };
        }

        /// <summary>
        /// Zwraca instalację wersji jeżeli nieistnieje instaluje tą wersje z repoytorium.
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public static AllarenApplication GetOrInstallVersion(LocalRepository repository, string version)
        {
            // Installing from a remote repository happens only when no local installation is
            // found. Install throws when no repository holds the version.
            return FindByVersion(repository, version) ?? InstalVersion(repository, version);
        }

        /// <summary>
        /// Limits and permissions passed to InstallPatches. Null numbers mean no value, and
        /// comparisons with null are false in C#, so null limits never stop anything.
        /// </summary>
        public class InstallPatchInfo
        {
            public int? DatabasePatch { get; set; }
            public int? SettingsMaxPatch { get; set; }
            public int? CentralMaxPatch { get; set; }
            public bool HasLicenseForUpdate { get; set; }
            public bool HasPermissionForUpdate { get; set; }
            public bool IsAutoStarted { get; set; }
        }

        /// <summary>
        /// Sprawdza czy można zainstalować lokalnie patche i jeżeli tak to dokonuje instalacji.
        /// </summary>
        public void InstallPatches(ProgressState ps, InstallPatchInfo info = null)
        {
            // With no info, every limit is null and every permission is false.
            if(info == null)
            {
                info = new InstallPatchInfo();
            }

            // Normalizes limits only when DatabasePatch is above zero. Zero limits become null,
            // and limits below the database patch are raised to it. For example, DatabasePatch 12,
            // SettingsMaxPatch 8 and CentralMaxPatch 0 become 12 and null.
            if(info.DatabasePatch > 0)
            {
                if(info.SettingsMaxPatch == 0)
                {
                    info.SettingsMaxPatch = null;
                }
                if (info.CentralMaxPatch == 0)
                {
                    info.CentralMaxPatch = null;
                }
                if (info.SettingsMaxPatch < info.DatabasePatch)
                {
                    info.SettingsMaxPatch = info.DatabasePatch;
                }
                if (info.CentralMaxPatch < info.DatabasePatch)
                {
                    info.CentralMaxPatch = info.DatabasePatch;
                }
            }

            // The local patch comes from the patch info file in Location. A missing file counts as
            // 0.
            int patchVersion = GetPatchVersion(); //Zwróci przechowywany ostatni zainstalowany patch.
            // The limit checks apply only to versions that support max patch. They stop before any
            // repository is contacted when the local patch already reaches a limit. For example,
            // local 12 with a settings limit of 12 stops here.
            if (IsSettingsMaxPatchSupport(Version))
            {
                if (info.SettingsMaxPatch > 0 && patchVersion >= info.SettingsMaxPatch)
                {
                    Logger.Log(new UserException($"Wstrzymano wyszukiwanie patchy. W parametrach pracy ustawiono max patch na {info.SettingsMaxPatch}."));
                    return;
                }
                if (info.CentralMaxPatch > 0 && patchVersion >= info.CentralMaxPatch)
                {
                    Logger.Log(new UserException($"Wstrzymano wyszukiwanie patchy. W bezie centralnej ustawiono max patch na {info.CentralMaxPatch}."));
                    return;
                }
            }
            // Without an update licence, searching stops once the local patch has reached the
            // database patch. A lower local patch still proceeds, and InstallPatchesCore caps it
            // at the database patch.
            if (info.DatabasePatch != null && patchVersion >= info.DatabasePatch.Value && !info.HasLicenseForUpdate)
            {
                Logger.Log(new UserException("Wstrzymano wyszukiwanie patchy. Brak licencji do aktualizacji."));
                return;
            }
            try
            {
                // Udało się sprawdzić, można instalować patcha
                using (ps.Step(Names.CheckingIfCanInstallPathc))
                {
                    // A locked executable means the program is in use, so patching is skipped
                    // without an error.
                    if (IsProgramRunning())
                        return;
                }
                List<RepositoryManager> rms = new List<RepositoryManager>();
                using (ps.Step(Names.GettingRepositoryList))
                {
                    // The repository managers are built once and shared by program patching and
                    // language patching.
                    rms.AddRange(new RepositorySet().ItemsByPriority.Select(rep => new RepositoryManager(rep)));
                }
                try
                {
                    using (ps.Step(Names.CheckingUpdatingAllarenPatchVersion))
                    {
                        // Pobieranie, instalowanie i aktualizowanie patchy.
                        InstallPatchesCore(rms, info);
                    }
                }
                catch (FileNotFoundException ex)
                {
                    // Jeżeli paczki nie zostały umieszczone na serwerze to zapisujemy wyjątek w logu.
                    Logger.Log(new UserException(ExceptionNames.CheckingAndInstallingPatchException + " " + ex.Message, ex));
                }
                // Language patches still run after a FileNotFoundException in program patching,
                // because that exception is caught above. Any other exception from program
                // patching skips this step.
                using (ps.Step(Names.CheckingUpdatingLanguagePatch))
                {
                    InstallAllarenLanguagePatches(rms);
                }
            }
            catch (UserException)
            {
                // UserException reaches the caller, and Run may then ask whether to continue. Any
                // other exception is only logged.
                throw;
            }
            catch (Exception ex)
            {
                Logger.Log(new UserException(ExceptionNames.CheckingAndInstallingPatchException + " " + ex.Message, ex));
            }
        }

        /// <summary>
        /// FindAllarenPatches calls the delegate for each candidate patch. The delegate returns
        /// false to refuse a patch and may raise the ref ptchVersion after a cumulative install.
        /// </summary>
        private int InstallPatchesCore(IEnumerable<RepositoryManager> rms, InstallPatchInfo info)
        {
            int patchVersion = GetPatchVersion();
            // Captured across all callbacks of one call, so the critical-patch question is asked
            // at most once. After a yes, later critical patches install without asking.
            bool accepted = false;
            return RepositoryManager.FindAllarenPatches(rms, Version, patchVersion, delegate (RepositoryPack patch, IList<int> criticalPatches, ref int ptchVersion)
            {
                if(IsSettingsMaxPatchSupport(this.Version))
                {
                    // The test is strict greater-than, so a patch equal to the limit is allowed.
                    // With a limit of 12, patch 12 installs and patch 13 is refused.
                    if (info.SettingsMaxPatch > 0 && ptchVersion > info.SettingsMaxPatch)
                    {
                        Logger.Log(new UserException($"Wstrzymano pobieranie patcha {ptchVersion}. W parametrach pracy ustawiono max patch na {info.SettingsMaxPatch}."));
                        return false;
                    }
                    if (info.CentralMaxPatch > 0 && ptchVersion > info.CentralMaxPatch)
                    {
                        Logger.Log(new UserException($"Wstrzymano pobieranie patcha {ptchVersion}. W bazie centralnej ustawiono max patch na {info.CentralMaxPatch}."));
                        return false;
                    }
                }


                // Without a licence, patches up to and including the database patch are still
                // accepted.
                if (info.DatabasePatch != null && ptchVersion > info.DatabasePatch.Value && !info.HasLicenseForUpdate)
                {
                    Logger.Log(new UserException($"Wstrzymano pobieranie patcha {ptchVersion}. Brak licencji do aktualizacji."));
                    return false;
                }

                // A critical patch beyond the database patch is refused when auto-started, refused
                // without update permission, and refused in service mode with a log entry.
                // Otherwise it needs a single Yes from the user.
                if (IsCriticalPatchSupport(this.Version))
                {
                    if (info.DatabasePatch != null && ptchVersion > info.DatabasePatch.Value && criticalPatches.Contains(ptchVersion))
                    {
                        if (info.IsAutoStarted)
                        {
                            Logger.Log(new UserException($"Wstrzymano pobieranie patcha krytycznego {ptchVersion}. Program został uruchomiony automatycznie."));
                            return false;
                        }
                        if (!info.HasPermissionForUpdate)
                        {
                            Logger.Log(new UserException($"Wstrzymano pobieranie patcha krytycznego {ptchVersion}. Brak uprawnień do aktualizacji bazy."));
                            return false;
                        }
                        if (!accepted)
                        {
                            if (ApplicationInfo.IsWindowsServiceMode)
                            {
                                AllarenServiceLogger.Log($"Ignore installation of critical patch {ptchVersion}.");
                                return false;
                            }
                            if (MessageBox.Show(TranslationHelper.Format(Names.InstallCriticalPatchQuestionF, new object[] { ptchVersion }), Names.Attention, MessageBoxButtons.YesNo) != DialogResult.Yes)
                            {
                                return false;
                            }
                            accepted = true;
                        }
                    }
                }

                // The patch is unpacked into Location. Its package info is then read from that
                // folder to learn the range it actually covered.
                bool r = LocalRepository.InstallPack(patch, this.Location);
                var vi = DefaultRepository.GetPackageInfo(this.Location, RepositoryPackFlags.None);
                int pV;
                // A cumulative patch can reach past the candidate number. For example, a candidate
                // of 14 whose info says VersionTo "17" records 17, and the ref parameter passes 17
                // back to the search.
                if (vi.Type == RepositoryPackType.AllarenApplicationPatch && int.TryParse(vi.VersionTo, out pV) && pV > ptchVersion)
                {
                    ptchVersion = pV;
                }
                // The patch number is saved only when installation reports success, so a failed
                // install is retried on a later run.
                if (r)
                {
                    this.SavePatchVersion(ptchVersion);
                }
                return r;
            });
        }

        /// <summary>
        /// Metoda zwaraca numer wersji patcha zainstalowanego na serwerze.
        /// </summary>
        public int GetPatchVersion()
        {
            // Returns 0 when the file is missing, cannot be read or does not parse. Int32.TryParse
            // accepts surrounding whitespace, so "15" followed by a line break gives 15.
            int version = 0;

            if (File.Exists(AllarenPatchInfoFilePath))
            {
                try
                {
                    Int32.TryParse(File.ReadAllText(AllarenPatchInfoFilePath), out version);
                }
                catch
                {
                    // A read failure happens before TryParse, so the result is still 0.
                    return version;
                }
            }

            return version;
        }

        /// <summary>
        /// Installs the highest-numbered translation pack found across all repositories when it is
        /// newer than the one recorded locally. It returns the name and number that end up
        /// recorded.
        /// </summary>
        private KeyValuePair<string, int> InstallAllarenLanguagePatches(IEnumerable<RepositoryManager> rms)
        {
            // The file holds the pack version on its first line and the number on its second.
            // Fewer lines, a bad number or a read error give the default pair: a null key and 0.
            KeyValuePair<string, int> GetLanguagePatchVersion()
            {
                if (File.Exists(AllarenLanguagePatchInfoFilePath))
                {
                    try
                    {
                        string[] text = File.ReadAllLines(AllarenLanguagePatchInfoFilePath);
                        if (text.Length >= 2)
                        {
                            string name = text[0];
                            int version;
                            if (Int32.TryParse(text[1], out version))
                            {
                                return new KeyValuePair<string, int>(name, version);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                return new KeyValuePair<string, int>();
            }
            // An empty key deletes the info file instead of writing it. Otherwise the two-line
            // format read above is written.
            void SaveLanguagePatchVersion(KeyValuePair<string, int> version)
            {
                if (string.IsNullOrEmpty(version.Key))
                {
                    File.Delete(AllarenLanguagePatchInfoFilePath);
                    return;
                }

                StringBuilder b = new StringBuilder();
                b.AppendLine(version.Key);
                b.AppendLine(version.Value.ToString());
                File.WriteAllText(AllarenLanguagePatchInfoFilePath, b.ToString());
            }

            KeyValuePair<string, int> patchVersion = GetLanguagePatchVersion();
            // When this setting is on, only translations whose pack version equals this
            // installation's Version are considered.
            bool forceRoot = ApplicationUserConfig.Config.InstallAllarenLanguagePackOnlyWithAllarenVersion;
            RepositoryPack newItem = null;
            int newItemVersion = 0;
            foreach (RepositoryManager rm in rms)
            {
                foreach (RepositoryPack item in rm.GetAllPackages())
                {
                    // Packs whose extra version part is not numeric are skipped.
                    if (item.PackName.Type == RepositoryPackType.AllarenApplicationTranslation && (!forceRoot || RepositoryPackName.CompareVersion(Version, item.PackName.Version) == 0))
                    {
                        int version;
                        if (Int32.TryParse(item.PackName.VersionAddidional, out version))
                        {
                            // Strict less-than keeps the first pack found when numbers are equal.
                            // Repositories are visited in priority order.
                            if (newItem == null || newItemVersion < version)
                            {
                                newItem = item;
                                newItemVersion = version;
                            }
                        }
                    }
                }
            }
            // With no candidate, the recorded pair is returned unchanged and nothing is installed.
            if (newItem == null)
            {
                return patchVersion;
            }

            // Installs only a higher number than recorded; with the setting on, the recorded key
            // must also match the pack's version. For example, recorded 3 and best 5 installs the
            // pack and records it with 5.
            if ((!forceRoot || RepositoryPackName.CompareVersion(patchVersion.Key, newItem.PackName.Version) == 0) && newItemVersion > patchVersion.Value)
            {
                LocalRepository.InstallPack(newItem, Location);
                patchVersion = new KeyValuePair<string, int>(newItem.PackName.Version, newItemVersion);
                SaveLanguagePatchVersion(patchVersion);
            }

            return patchVersion;
        }

        /// <summary>
        /// Sprawdza czy program nie jest uruchomiony.
        /// </summary>
        private bool IsProgramRunning()
        {
            // Opening with FileMode.Open asks for read-write access, which fails while an
            // executable is locked by its running process. Any exception, including a missing
            // permission, is treated as "running".
            try
            {
                if (File.Exists(Path.Combine(Location, ApplicationMainFileName)))
                {
                    using (FileStream fs = new FileStream(
                        Path.Combine(Location, ApplicationMainFileName), FileMode.Open))
                    {
                    }
                }
                if (File.Exists(Path.Combine(Location, ApplicationNewMainFileName)))
                {
                    using (FileStream fs = new FileStream(
                        Path.Combine(Location, ApplicationNewMainFileName), FileMode.Open))
                    {
                    }
                }
                // The phone executable is checked only for versions that support VoIP.
                if (IsVoipSupport(Version) && File.Exists(Path.Combine(Location, VPhoneMainFileName)))
                {
                    using (FileStream fs = new FileStream(
                        Path.Combine(Location, VPhoneMainFileName), FileMode.Open))
                    {
                    }
                }
                return false;
            }
            catch
            {
                return true;
            }
        }

        /// <summary>
        /// Metoda zapisuje numer wersji patcha.
        /// </summary>
        /// <param name="version"></param>
        private void SavePatchVersion(int version)
        {
            // Overwrites the file with the plain number that GetPatchVersion parses.
            File.WriteAllText(AllarenPatchInfoFilePath, version.ToString());
        }

        /// <summary>
        /// Sprawdza, czy podana wersja Allaren jest wspierana.
        /// </summary>
        public static bool IsVersionSupport(string version)
        {
            // Each feature check below compares a version string with a fixed threshold through
            // RepositoryPackName.CompareVersion; a result of zero or more means at or after the
            // threshold.
            return RepositoryPackName.CompareVersion(version, "2012-09-13 07:38:40") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy podana wersja Allaren wspiera SQL Service.
        /// </summary>
        public static bool IsDbServiceModeSupport(string version)
        {
            // A null or empty version is never treated as supporting service mode.
            return !string.IsNullOrEmpty(version) && RepositoryPackName.CompareVersion(version, "2017-04-29 00:00:00") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy aplikacja wspiera telefonie voip i tym samym vphone.
        /// </summary>
        /// <param name="version"></param>
        public static bool IsVoipSupport(string version)
        {
            return RepositoryPackName.CompareVersion(version, "2015-04-24 00:00:00") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy wersja posiada zaktualizowany tryb okna czytnika.
        /// </summary>
        /// <param name="version"></param>
        public static bool IsNewReaderModeSupport(string version)
        {
            return RepositoryPackName.CompareVersion(version, "2016-06-01 00:00:00") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy wersja posiada zaktualizowany tryb okna tworzenia bazy.
        /// </summary>
        /// <param name="version"></param>
        public static bool IsNewCreateModeSupport(string version)
        {
            // This check and the other new-mode checks below treat a null version as supported, so
            // an unknown version takes the newer path.
            if(version == null)
            {
                return true;
            }
            return RepositoryPackName.CompareVersion(version, "2017-09-26 00:00:00") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy wersja posiada zaktualizowany tryb okna aktualizacji.
        /// </summary>
        /// <param name="version"></param>
        public static bool IsNewUpdateModeSupport(string version)
        {
            if (version == null)
            {
                return true;
            }
            return RepositoryPackName.CompareVersion(version, "2017-09-26 00:00:00") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy wersja posiada zaktualizowany tryb okna bot.
        /// </summary>
        /// <param name="version"></param>
        public static bool IsNewBotModeSupport(string version)
        {
            if (version == null)
            {
                return true;
            }
            return RepositoryPackName.CompareVersion(version, "2017-09-26 00:00:00") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy wersja wymusza aktualizację ustawień okna starego na nowy
        /// </summary>
        /// <param name="version"></param>
        public static bool IsForcingNewWindow(string version)
        {
            if (version == null)
            {
                return true;
            }
            // Used by StartAllarenProcess to switch the user's window setting on permanently.
            return RepositoryPackName.CompareVersion(version, "2016-06-30 00:00:00") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy wersja obsługuje patche krytyczne.
        /// </summary>
        /// <param name="version"></param>
        public static bool IsCriticalPatchSupport(string version)
        {
            if (version == null)
            {
                // A null version counts as supporting critical patches, which turns on the
                // confirmation path in InstallPatchesCore.
                return true;
            }
            return RepositoryPackName.CompareVersion(version, "2017-04-29 00:00:00") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy wersja obsługuje limit max patcha.
        /// </summary>
        /// <param name="version"></param>
        public static bool IsSettingsMaxPatchSupport(string version)
        {
            if (version == null)
            {
                // Unlike the checks above, a null version disables max-patch limits.
                return false;
            }
            return RepositoryPackName.CompareVersion(version, "2017-09-26 00:00:00") >= 0;
        }

        /// <summary>
        /// Sprawdza, czy aplikacja obsługuje grupy licencji.
        /// </summary>
        /// <param name="version"></param>
        public static bool IsLicenseCheckSupport(string version)
        {
            if (version == null)
            {
                // A null version counts as not supporting licence groups.
                return false;
            }
            return RepositoryPackName.CompareVersion(version, "2018-05-24 14:00:00") >= 0;
        }
        public static bool NeedDotNetRuntime(string version)
        {
            // No null check is made here; the version goes straight to CompareVersion.
            return RepositoryPackName.CompareVersion(version, "2020-11-30 00:00:00") >= 0;
        }

        /// <summary>
        /// Zwraca wszystkie zainstalowane aplikacje Allaren.
        /// </summary>
        public static IEnumerable<AllarenApplication> GetInstalledVersions(LocalRepository repository, string version = null)
        {

            // This is a lazy iterator, so the repository is only scanned while the caller
            // enumerates. Versions match by exact string equality, and a null version yields every
            // installation.
            foreach (LocalRepositoryPack package in repository.GetPackages(RepositoryPackType.AllarenApplication))
            {
                if (File.Exists(Path.Combine(package.Directory, ApplicationMainFileName)) || File.Exists(Path.Combine(package.Directory, ApplicationNewMainFileName)))
                {
                    if (version == null || version == package.Name.Version)
                    {
                        yield return new AllarenApplication(repository, package.Directory)
                        {
                            Version = package.Name.Version,
                            IsBeta = package.Name.IsBetaVersion
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Metoda uruchamia stację posiadającą bazę danych, do której się autoryzuje jednocześnie sprawdza czy baza nie jest używana w tym samym czasie dlatego nie jest metodą statyczną.
        /// </summary>
        /// <param name="profile">Profil bazy danych z ustawianiami łączenia do bazy danych.</param>
        /// <param name="allarenUser">Użytkownik bazy.</param>
        /// <param name="customPath">Jeżeli podany to nie sprawdza ani nie porównuje obecnej aplikacji Allaren z potrzebną w bazie, ponieważ jest uruchamiany spod SCC.</param>
        /// <param name="withAllaren">Jeżeli <c>true</c> to uruchamia normalną aplikacja Allaren, w przeciwnym razie czyli <c>false</c> sprawdza się czy istnieje
        /// uprawnienie do użytkownika do korzystania z Allaren telefon (mobile) i jest on uruchamiany.</param>
        /// <param name="autoStarted"></param>
        /// <param name="withParameterLogs"></param>
        /// <param name="withParameterFirstExceptions"></param>
        /// <param name="withParameterSafeMode"></param>
        /// <param name="startAppWithParameterIgnorePatchCheck">Jeżeli jest ustawiony to nie sprawdza czy aktualny patch jest zainstalowany i nie wyświetla ewentualnych dialogów.</param>
        /// <returns>Zwraca instancje uruchomionej aplikacji.</returns> 
        /// <exception cref="UserException">Nie udało się połączyć z bazą lub wyczytać informacji o wersji, lub baza jest uszkodzona.</exception>
        /// <exception cref="DatabaseUpdateNeededException">Potrzebna jest aktualizacja bazy.</exception>
        /// <exception cref="DatabaseCannotBeUpdatedException">Potrzebna jest aktualizacja, ale nie może być uruchomiona.</exception>
        public static AllarenApplication Run(Profile profile, AllarenUser allarenUser, string customPath = null, bool withAllaren = true, bool autoStarted = false, bool withParameterLogs = false, bool withParameterFirstExceptions = false, bool withParameterSafeMode = false, bool startAppWithParameterIgnorePatchCheck = false)
        {
            // The database is opened, checked and closed inside the using blocks. Processes start
            // only after it has been disposed.
            AllarenApplication allarenApp = null;
            AllarenDatabase.AllarenDatabaseConnectionData data = new AllarenDatabase.AllarenDatabaseConnectionData();
            data.Profile = profile;
            data.User = allarenUser;

            // A non-empty customPath skips repository lookup, installation and patching, and uses
            // that path directly.
            bool isCustomPath = !String.IsNullOrEmpty(customPath);
            bool startPhone = false;
            bool phoneTestDone = false;
            int dbPatchVersion = 0;

            using (var ps = new ProgressState(-1, null, true))
            {
                using (AllarenDatabase allarenDb = new AllarenDatabase(data))
                {
                    using (ps.Step(Names.ConnectiongToDatabase))
                    {
                        // Connection failures propagate to the caller before any step below runs.
                        allarenDb.Open();
                    }

                    using (ps.Step(Names.UserAuthorization))
                    {
                        // Przeprowadzenie autoryzacji użytkownika
                        if (!allarenDb.AuthorizeUser())
                        {
                            throw new UserException(ExceptionNames.AuthorizationException);
                        }
                    }

                    // Pobranie informacji o wersji
                    string allarenVersion = null;
                    using (ps.Step(Names.CheckingDatabaseVersion))
                    {
                        allarenVersion = allarenDb.AllarenVersion;
                        // The database's patch number caps which local copy TryCopyVersion may
                        // use.
                        dbPatchVersion = allarenDb.AllarenPatchVersion;

                        // Versions older than the supported threshold stop here with a
                        // UserException.
                        if (!IsVersionSupport(allarenVersion))
                        {

                            throw new UserException(ExceptionNames.AllarenDatabaseVersionNotSupportedException, new Exception(""));
                        }
                    }
                    // The repository is the profile's private one when requested, otherwise the
                    // test repository for a test database, otherwise the default repository.
                    if (!isCustomPath)
                    {
                        // Twórze ewentuale foldery repozytorium.
                        LocalRepository repository = profile.UsePrivateRepository ? LocalRepositoryManager.GetProfileRepository(profile.Name) : allarenDb.IsTestDb ? LocalRepositoryManager.Test : LocalRepositoryManager.Default;

                        // Wyszukanie odpowiedniej wersji Allaren na danej stacji.
                        using (ps.Step(Names.LookingForAllarenApplicationOnLocal))
                        {
                            allarenApp = FindByVersion(repository, allarenVersion);
                        }

                        if (allarenApp == null)
                        {
                            // W przypadku braku programu ściąga najnowszą wersję.
                            using (ps.Step(Names.InstalingAllarenApplication))
                            {
                                // A copy from another local repository is tried before a remote
                                // install. Either path may throw, which ends Run.
                                allarenApp = TryCopyVersion(repository, allarenVersion, dbPatchVersion) ?? InstalVersion(repository, allarenVersion);
                            }
                        }

                        // Automatic patching runs unless the user setting turns it off.
                        if (!ApplicationUserConfig.Config.NotUseAutoPatchInstal)
                        {
                            try
                            {
                                // Limits, licence and permission are read from the open database,
                                // and autoStarted controls the critical-patch checks.
                                InstallPatchInfo i = new InstallPatchInfo()
                                {
                                    DatabasePatch = allarenDb.AllarenPatchVersion,
                                    SettingsMaxPatch = allarenDb.SettingsMaxPatchVersion,
                                    CentralMaxPatch = allarenDb.CentralMaxPatch,
                                    HasLicenseForUpdate = allarenDb.HasLicenseForUpdate,
                                    HasPermissionForUpdate = allarenDb.CanUpdateDatabase(),
                                    IsAutoStarted = autoStarted
                                };
                                allarenApp.InstallPatches(ps, i);
                            }
                            catch when (!autoStarted && !ApplicationInfo.IsWindowsServiceMode)
                            {
                                // The catch filter lets the exception pass untouched when
                                // auto-started or in service mode. Interactively, No rethrows it
                                // and Yes continues with the current installation.
                                if (MessageBox.Show(Names.UnableToDownloadPatchContinueQuestion, Names.Attention, MessageBoxButtons.YesNo) != DialogResult.Yes)
                                {
                                    throw;
                                }
                            }
                        }
                        // DbVersion is set only after patching, from the database. The new-window
                        // checks in StartAllarenProcess read it.
                        allarenApp.DbVersion = allarenVersion;

                    }
                    else
                    {
                        // A custom path gets no repository; the Repository property resolves one
                        // lazily from Location. Version is empty, and SkipStep(3) advances
                        // progress past the three steps this branch skips.
                        allarenApp = new AllarenApplication(null, customPath) { Location = customPath, IsCustomLocation = true, IsBeta = true, Version = "", DbVersion = allarenVersion };
                        ps.SkipStep(3);
                    }

                    // The phone check runs only interactively and only for versions that support
                    // VoIP.
                    if (!ApplicationInfo.IsWindowsServiceMode && IsVoipSupport(allarenVersion))
                    {
                        // Only Normal and Reader profiles are checked. For other types startPhone
                        // stays false, but the check still counts as done.
                        if (profile.AllarenApplicationType == AllarenApplicationType.Normal || profile.AllarenApplicationType == AllarenApplicationType.Reader)
                        {
                            string querry = "SELECT EXISTS(SELECT * FROM pg_proc WHERE proname = 'usercanaccesschat')";
                            // Queries the PostgreSQL catalog pg_proc for the function. Equals
                            // against true treats any non-boolean result as false.
                            bool isFunInDb = Equals(allarenDb.ExecuteScalar(querry), true);
                            // With the function present, the query packs three function results
                            // into bits 18, 20 and 21. Otherwise it reads the stored column value
                            // as it is.
                            querry = isFunInDb ? "SELECT (UserAutoStartVPhone(p_idpracownika)::INT << 18) + (UserCanAccessChat(p_idpracownika)::INT << 20) + (UserCanAccessVoip(p_idpracownika)::INT << 21) FROM tb_pracownicy WHERE p_login={0}" : "SELECT p_uprawnienia3 FROM tb_pracownicy WHERE p_login={0}";
                            int uprawnieniaAppBits = (int)allarenDb.ExecuteScalar(querry, allarenUser.Login);
                            // Bit 18, built from UserAutoStartVPhone in the function form, is
                            // ignored for a custom path.
                            bool startVPhoneBit = ((uprawnieniaAppBits >> 18) & 1) == 1 && !isCustomPath;
                            // Access passes when bit 20 or bit 21 is 1 in the function form, or 0
                            // in the column form. For example, 2359296 (bits 18 and 21) gives
                            // auto-start and access. In the column form, access fails only when
                            // both bits are set.
                            bool giveAccessToVPhoneBit = (((uprawnieniaAppBits >> 20) & 1) == (isFunInDb ? 1 : 0)) || (((uprawnieniaAppBits >> 21) & 1) == (isFunInDb ? 1 : 0));

                            // The phone starts if auto-start is set, or if only the phone was
                            // requested (withAllaren false). Either way, the access check must
                            // also pass.
                            startPhone = (startVPhoneBit || !withAllaren) && giveAccessToVPhoneBit == true;
                        }
                        // Records that the phone check ran. The error choice at the end of Run
                        // depends on it.
                        phoneTestDone = true;
                    }
                }
            }

            // These switches are set after the database is closed and before any process starts.
            // StartAllarenProcess reads them when building arguments.
            allarenApp.WithParameterLogs = withParameterLogs;
            allarenApp.WithParameterFirstExceptions = withParameterFirstExceptions;
            allarenApp.WithParameterSafeMode = withParameterSafeMode;
            allarenApp.WithParameterIgnorePatchCheck = startAppWithParameterIgnorePatchCheck;
            // These flags are set after the database is closed; StartAllarenProcess reads them
            // when it builds the arguments.
            allarenApp.AllarenProcessAutoStarted = autoStarted;

            if (withAllaren)
            {

                using (ProgressState ps = new ProgressState(-1, Names.StartingApplication, true))
                {
                    // Runs the main program in the mode taken from the profile's application type.
                    // Unsupported types throw here.
                    allarenApp.Run(profile.AllarenApplicationType, profile, allarenUser);
                }
            }
            // The phone starts whether or not the main program was started. Its own failures are
            // swallowed in StartVPhone.
            if (startPhone)
            {

                using (ProgressState ps = new ProgressState(-1, Names.StartingVoIPApplication, true))
                {
                    allarenApp.StartVPhone(profile, allarenUser);
                }
            }
            else if (!withAllaren)
            {
                // With only the phone requested and no phone started, the error tells apart a
                // check that never ran from access that was denied.
                if (!phoneTestDone)
                {
                    throw new UserException(ExceptionNames.NoAllarenPhoneException);
                }
                throw new UserException(Names.NoPermissionsToRunAllarenPhone);
            }
            // The returned instance tracks the main process. A phone process is tracked by a
            // separate entry in the active list.
            return allarenApp;
        }

        /// <summary>
        /// Odświerza liście aktualnych aplikacji Allaren.
        /// </summary>
        private static void RefreshActiveApplications()
        {
            // Only removals set this flag; adopting new processes does not.
            bool changed = false;
            lock (ActiveProcessesLocker)
            {
                // Szukamy procesów pod nazwą allaren z bieżącej sesji.
                List<Process> processes = ProcessManager.GetProcessesForThisSession(ApplicationProcessName);
                // Processes are gathered under all three names, so main, newer and phone
                // executables are all tracked.
                processes.AddRange(ProcessManager.GetProcessesForThisSession(ApplicationNewProcessName));
                processes.AddRange(ProcessManager.GetProcessesForThisSession(VPhoneProcessName));

                // Usuwamy nieaktualne procesy.
                for (int i = m_activeApplications.Count - 1; i >= 0; i--)
                {
                    // The loop walks backwards so RemoveAt does not shift entries that have not
                    // been visited yet.
                    AllarenApplication application = m_activeApplications[i];
                    bool founded = false;
                    if (application.AllarenProcess != null)
                    {
                        foreach (Process pr in processes)
                        {
                            // Entries are matched by process id only.
                            if (pr.Id == application.AllarenProcess.Id)
                            {
                                founded = true;
                                break;
                            }
                        }
                    }

                    // Entries without a process, or whose process is no longer in this session,
                    // are dropped. After this loop every remaining entry has a non-null
                    // AllarenProcess, which the loop below relies on.
                    if (!founded)
                    {
                        m_activeApplications.RemoveAt(i);
                        changed = true;
                    }
                }

                // Dodajemy nowe procesy które nie zostały ustandaryzowanie uruchomione
                foreach (Process pr in processes)
                {
                    // Adopts session processes that have no entry, such as ones started by another
                    // launcher instance, and restores their details from the saved records.
                    bool founded = false;
                    foreach (AllarenApplication app in m_activeApplications)
                    {
                        if (pr.Id == app.AllarenProcess.Id)
                        {
                            founded = true;
                            break;
                        }
                    }
                    if (!founded)
                    {
                        try
                        {
                            // The new entry's location is built from the process's main module
                            // path, and it has no repository.
                            string file = FileManager.GetPath(Win32Helper.GetMainModuleFilePath(pr.Id));
                            AllarenApplication newAllarenApp = new AllarenApplication(null, file) { AllarenProcess = pr };
                            // Fills version, type, profile and user only when a saved record
                            // matches both id and start time.
                            TryFillProcessInfo(newAllarenApp);
                            m_activeApplications.Add(newAllarenApp);
                        }
                        catch (Exception ex)
                        {
                            // A failure skips this process and only logs it; the next refresh
                            // tries again.
                            AllarenServiceLogger.Log("Error in RefreshActiveApplications: " + ex.Message);
                        }
                    }
                }

            }
            // After a removal in interactive mode, the window is brought forward asynchronously on
            // the main form's UI thread, outside the lock.
            if(changed && !ApplicationInfo.IsWindowsServiceMode)
            {
                MainForm.Instance.BeginInvoke(new Action(ProcessManager.BringToForegroundWindow));
            }
        }

        /// <summary>
        /// Builds a persistable snapshot from ActiveApplications, which refreshes first. Entries
        /// without a process or a profile are left out, so they cannot be restored later.
        /// </summary>
        public static AllarenAppProcessInfoSet CreateProcessInfoSet()
        {
            AllarenAppProcessInfoSet set = new AllarenAppProcessInfoSet();
            set.Clear();

            foreach (AllarenApplication vApp in AllarenApplication.ActiveApplications)
            {
                Process proccess = vApp.AllarenProcess;
                if (proccess == null)
                {
                    continue;
                }
                Profile profile = vApp.CurrentProfile;
                if (profile == null)
                {
                    continue;
                }
                AllarenAppProcessInfo info = set.AddNew();
                info.ProfileIdentityHash = profile.ProfileIdentityHash;
                info.ProfileName = profile.Name;
                info.ProfileConfigFileLocation = profile.CfgFileLocation;
                info.InitialAllarenUserName = vApp.CurrentUser?.Login;
                info.Version = vApp.Version;
                info.AppType = vApp.AllarenProcessType;
                info.ProcessId = proccess.Id;
                // A missing start time is replaced by now. TryFillProcessInfo would then fail to
                // match that record against the same process later.
                info.ProcessStartDateTime = vApp.AllarenProcessStartTime ?? DateTime.Now;
                info.AutoStarted = vApp.AllarenProcessAutoStarted;
            }

            return set;
        }

        /// <summary>
        /// Version is first reset to empty, so adopted processes without a record keep an empty
        /// version.
        /// </summary>
        private static void TryFillProcessInfo(AllarenApplication app)
        {
            Process process = app.AllarenProcess;
            if (process == null)
            {
                return;
            }
            app.Version = "";

            // Requiring the same start time stops a reused process id from picking up another
            // process's record.
            AllarenAppProcessInfo info = m_processes.Items.FirstOrDefault(x => x.ProcessId == process.Id && x.ProcessStartDateTime == app.AllarenProcessStartTime);
            if (info != null)
            {
                app.Version = info.Version;
                app.AllarenProcessType = info.AppType;
                // The profile is looked up by identity hash among the known profiles. If none
                // matches, a minimal profile is made from the saved name and config path, or null
                // when the name is blank.
                app.CurrentProfile = new ProfileSet().Items.FirstOrDefault(x => x.ProfileIdentityHash == info.ProfileIdentityHash) ?? (string.IsNullOrWhiteSpace(info.ProfileName) ? null : new Profile() { Name = info.ProfileName, CfgFileLocation = info.ProfileConfigFileLocation });
                app.CurrentUser = string.IsNullOrWhiteSpace(info.InitialAllarenUserName) ? null : new AllarenUser() { Login = info.InitialAllarenUserName };
                app.AllarenProcessAutoStarted = info.AutoStarted;
            }
        }

        /// <summary>
        /// Replaces the in-memory record set with a fresh snapshot and commits it. Records for
        /// processes that are no longer active drop out, and TryFillProcessInfo reads this same
        /// set.
        /// </summary>
        public static void SaveProcessInfo()
        {
            m_processes = AllarenApplication.CreateProcessInfoSet();
            m_processes.Commit();
        }


        #endregion
        #region private members & methods

        /// <summary>
        /// Konstruktor prywatny, instancje tworzą metody tej klasy.
        /// </summary>
        /// <param name="repository">Atrybut jeżeli dany program działa w danym repozytorium.</param>
        /// <param name="location"></param>
        private AllarenApplication(LocalRepository repository, string location)
        {
            // The fields are set directly, bypassing the Location setter, so a given repository is
            // kept. A null repository is resolved lazily by the Repository property.
            _localRepository = repository;
            _location = location;
        }
        #endregion
    }
}
