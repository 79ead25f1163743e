/*
 * Starts the launcher either as a console command tool or as the single per-user window
 * application. Main installs a resolver for culture satellite assemblies, stores the arguments,
 * and dispatches on a keyword found among the first two arguments. Every command but RESTART runs
 * through RunAsCmdAction, which echoes progress steps to the console and exits with code 1 on
 * failure; when no keyword matches, RunUI runs. The command methods find their keyword again in
 * Arguments and read the values after it by position. RunUI publishes the main form through
 * MainForm.Instance, which the auto-login work, startup message and error handlers use, and
 * failures escaping Main are written to CriticalError.txt.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Threading;
using GarveNia.Models;
using GarveNia.Forms;
using System.ComponentModel;
using GarveNia.Services;
using System.Collections.Generic;
using System.Globalization;
using System.Diagnostics;
using GarveNia.Forms.Controllers;

using Res = GarveNia.Resources;

namespace GarveNia
{
    public static class Program
    {
        /// <summary>
        /// Set once in Main before dispatch; the command methods and InitializeStartupMessage
        /// search this array for their keyword instead of receiving args directly.
        /// </summary>
        public static string[] Arguments { get; private set; }

        [STAThread]
        static void Main(string[] args)
        {
            AppDomain.CurrentDomain.AssemblyResolve += (s, e) =>
            {
                // Only the satellite resource assemblies of Allaren.Core are resolved here. Every
                // other failed load is left to the default binder.
                if (e.Name == null || !e.Name.StartsWith("Allaren.Core.resources,"))
                    return null;

                if (e.Name.Contains(".resources")) // fix for localized resources (Allaren.Core.resources.dll)
                {
                    // The requested display name is parsed so that its culture and simple name can
                    // be used to build the file path.
                    AssemblyName anName = new AssemblyName(e.Name);
                    string cultureName = anName.CultureInfo?.Name;
                    if (cultureName != null)
                    {
                        // The satellite is looked for in a subfolder named after its culture, next
                        // to the launcher executable. For example, culture "pl" gives <exe
                        // dir>\pl\Allaren.Core.resources.dll.
                        string path = Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), cultureName, anName.Name) + ".dll";
                        // When the satellite file is missing, null is returned and the load fails
                        // as it would without this handler.
                        if (File.Exists(path))
                            return Assembly.LoadFile(path);
                    }
                }

                return null;
            };

            bool IsCommand(string commandName)
            {
                // Only the first two arguments are searched, ignoring case, so "x VERSION" runs
                // the version command while "a b VERSION" falls through to the window application.
                return args.Take(2).Any(x => x.Equals(commandName, StringComparison.OrdinalIgnoreCase));
            }
            // Arguments is assigned only after this call, so the repository address setup cannot
            // rely on it.
            ProgramCore.PrepareDefaultRepositoryAddresses();

            Arguments = args;

            try
            {
                // The checks run in order and the first match wins, so "RESTART VERSION" restarts
                // rather than writing the version file.
                if (IsCommand("RESTART"))
                {
                    // Starts a hidden cmd that launches this executable again with no arguments,
                    // so the new copy opens the window application; this process then ends when
                    // Main returns.
                    Process.Start(
                        new ProcessStartInfo
                        {
                            Arguments = string.Format(@"/C ""{0}""", Application.ExecutablePath),
                            FileName = "cmd",
                            WindowStyle = ProcessWindowStyle.Hidden
                        });
                }
                else if (IsCommand("VERSION"))
                {
                    RunAsCmdAction(CreateVersionFile);
                }
                else if (IsCommand("VINSTALL"))
                {
                    RunAsCmdAction(InstallOrUpdateAllaren);
                }
                else if (IsCommand("PACK_LOCAL"))
                {
                    RunAsCmdAction(CreatePackage);
                }
                else if (IsCommand("UPLOAD_FTP"))
                {
                    RunAsCmdAction(UploadPackage);
                }
                else if (IsCommand("PACK_FTP"))
                {
                    RunAsCmdAction(CreatePackageAndUploadToFtp);
                }
                else
                {
                    RunUI();
                }
            }
            catch (Exception err)
            {
                // Reached by any exception leaving a command or RunUI, including failures while
                // the main form is built, since the UI handlers are attached only afterwards.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(DateTime.Now.ToString(CultureInfo.CurrentCulture));
                sb.AppendLine(err.Message);
                sb.AppendLine(err.StackTrace);

                // The log directory is created first because WriteAllText throws when the folder
                // does not exist; each critical error overwrites the previous file.
                Directory.CreateDirectory(ApplicationInfo.LogDirectory);
                File.WriteAllText(
                    Path.Combine(ApplicationInfo.LogDirectory, "CriticalError.txt"),
                    sb.ToString());
            }
        }

        static void RunUI()
        {
            // Only one holder per user gets the handle; a second launch brings the running
            // instance's window to the front, using the process info saved by that instance, and
            // exits.
            using (var saInstance = new SingleApplicationInstance(SingleApplicationInstanceLevel.PerUser, 1))
            {
                if (!saInstance.HasHandle)
                {
                    ProcessManager.BringToForegroundWindow(ApplicationProcessInfo.GetRunningApplicationProcessInfo().PMWH);
                    return;
                }

                try
                {
                    // Application Control

                    ApplicationProcessInfo.SaveCurrentApplicationProcessInfo(false);

                    // Settings are prepared before the main form is constructed, so the form and
                    // its controller can read them.
                    ProgramCore.PrepareSettings();

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    MainForm mainForm = new MainForm();
                    // Published before Run because the auto-login completion,
                    // InitializeStartupMessage and Application_ThreadException all reach the form
                    // through this static.
                    MainForm.Instance = mainForm;

                    // An unconfigured installation gets the installer controller and no
                    // auto-login; only a configured one attaches the Load handler, before Run so
                    // it fires when the window loads.
                    if (!ApplicationInfo.IsConfigured)
                    {
                        mainForm.Controller = new InstalatorController();
                    }
                    else
                    {
                        mainForm.Load += MainForm_Load_AutoLogin;
                        mainForm.Controller = new StandardController();
                    }

                    Application.ThreadException += Application_ThreadException;
                    AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

                    Application.Run(mainForm);
                    // Cleared after the message loop ends, so Application_ThreadException ignores
                    // any later exception instead of calling a closed form.
                    MainForm.Instance = null;
                }
                finally
                {
                    try
                    {
                        // Marks the saved process info as finished; any exception here is
                        // swallowed so it cannot replace an exception already leaving the try
                        // block.
                        ApplicationProcessInfo.SaveCurrentApplicationProcessInfo(true);
                    }
                    catch { } // prevent exception
                }
            }
        }


        /// <summary>
        /// Automatic initialization at startup.
        /// 
        /// Check if there are any users to start automatically.
        /// This will make the startup faster, so it doesn't have
        /// to go to the client window and press the button manually.
        /// </summary>
        static void MainForm_Load_AutoLogin(object sender, EventArgs e)
        {
            // If there is start information about the error, abort
            if (InitializeStartupMessage()) return;

            // The work starts from the window's message loop, after Load: under Mono the window
            // learns its thread only once Load has ended, and an Invoke made before that runs on
            // the calling thread, so the work's progress would make the status panel there.
            ThreadManager.RunAfter(0, () => ThreadManager.RunAtBackground(
                delegate (object s, DoWorkEventArgs bwe)
                {
                    // Only profiles flagged for auto-login with a non-blank user name are started.
                    List<Profile> profilesAutoLogin
                        = new ProfileSet().Items
                        .Where(x => x.AutoLogin && !string.IsNullOrWhiteSpace(x.AutoLoginUserName))
                        .ToList();



                    // When the bot checker service starts on its own and is not a Windows service,
                    // bot-type profiles are removed from the auto-login list.
                    if (((TeldaNix)ApplicationInfo.Services.BotCheckerService).AutoStart && !((TeldaNix)ApplicationInfo.Services.BotCheckerService).IsWindowsService)
                    {
                        profilesAutoLogin = profilesAutoLogin.Where(x => x.AllarenApplicationType != AllarenApplicationType.Bot).ToList();
                    }

                    // With nothing to start, Result stays null and the completion handler leaves
                    // the window as it is.
                    if (profilesAutoLogin.Count == 0) return;

                    using (new ProgressState(
                        -1,
                        GarveNia.Resources.Names.AutoLogin,
                        true))
                    {
                        // The running-process snapshot is taken once, before the loop, so programs
                        // started here are not in it and duplicates are only detected against what
                        // was running beforehand.
                        var set = AllarenApplication.CreateProcessInfoSet();
                        var programsRunning
                            = set.Items.ToList();

                        int autoRunCount = 0;

                        foreach (Profile profile in profilesAutoLogin)
                        {
                            // A profile is skipped only when an auto-started process has the same
                            // identity hash and initial user name; a manually started program with
                            // the same profile does not block it.
                            bool exists
                                = programsRunning.Any(
                                    x => x.AutoStarted &&
                                         x.ProfileIdentityHash == profile.ProfileIdentityHash &&
                                         x.InitialAllarenUserName == profile.AutoLoginUserName);

                            if (!exists)
                            {
                                var user = new AllarenUser
                                {
                                    Login = profile.AutoLoginUserName,
                                    Password = profile.AutoLoginUserPassword
                                };

                                AllarenApplication.Run(profile, user, null, autoStarted: true);

                                ++autoRunCount;
                            }
                        }

                        // True only when at least one program was started, which lets the
                        // completion handler decide whether to minimize or hide the window.
                        bwe.Result = autoRunCount > 0;
                    }
                },
                delegate (object s, RunWorkerCompletedEventArgs bwe)
                {
                    // Unhandled exception
                    if (bwe.Error != null)
                    {
                        // An exception thrown in the work above is delivered here as Error and
                        // handed to the main form.
                        MainForm.Instance.HandleError(bwe.Error);
                    }
                    else if (Equals(bwe.Result, BoolBox.True))
                    {
                        // Runs when the result equals BoolBox.True, that is, after at least one
                        // program was started.
                        MainForm.Instance.MinimizeOrHide();
                    }
                }));
        }

        static void RunAsCmdAction(Action action)
        {
            // Every ProgressState created while the command runs gets its step titles printed to
            // the console through Cmd_ProcessCreated.
            ProgressState.ProcessCreated += Cmd_ProcessCreated;
            try
            {
                action();
            }
            catch (Exception exc)
            {
                Console.WriteLine(exc.ToString());
                // On failure the full exception is printed and the process ends with exit code 1,
                // so the unsubscribe below only runs after success.
                Environment.Exit(1);
            }
            ProgressState.ProcessCreated -= Cmd_ProcessCreated;
        }
        static void Cmd_ProcessCreated(object sender, EventArgs e)
        {
            ((ProgressState)sender).OnStepBegin += Cmd_ProcessStep;
            ((ProgressState)sender).OnFinished -= Cmd_ProcessStep;
        }
        static void Cmd_ProcessStep(object sender, EventArgs eventArgs)
        {
            // Steps without a title produce no console output.
            string text = ((ProgressState)sender).CurrentStepTitle;
            if (!string.IsNullOrEmpty(text)) Console.WriteLine(text);
        }

        static void CreateVersionFile()
        {
            // Written to the current working directory; FileMode.Create replaces an existing file
            // with two lines, the short type name and the product version.
            using (var sw = new StreamWriter(new FileStream("package.info", FileMode.Create)))
            {
                var ism = RepositoryPackType.GarveNia;

                sw.WriteLine(RepositoryPackName.GetShortTypeName(ism));
                sw.WriteLine(ApplicationInfo.ProductVersion);
            }
        }
        static void InstallOrUpdateAllaren()
        {
            // Expected form: VINSTALL version channel [dbPatch]. IsCommand already found the
            // keyword, so i is 0 or 1.
            int i = Array.FindIndex(Arguments, x => x.Equals("VINSTALL", StringComparison.OrdinalIgnoreCase));

            string version = (i + 1) < Arguments.Length ? Arguments[i + 1] : null;
            string channel = (i + 2) < Arguments.Length ? Arguments[i + 2] : null;
            int? dbUpdateVersion;

            {
                // For "VINSTALL 5 stable 12" the database patch is 12; a missing or non-numeric
                // fourth value leaves it null.
                if (int.TryParse((i + 3) < Arguments.Length ? Arguments[i + 3] : null, out int _i))
                    dbUpdateVersion = _i;
                else
                    dbUpdateVersion = null;
            }

            using (var progressState = new ProgressState(-1, null, false))
            {
                AllarenApplication instance;

                using (progressState.Step(Resources.Names.InstalingAllarenApplication))
                    instance = AllarenApplication.InstalVersion(LocalRepositoryManager.Default, version, channel, false);

                // Patches are installed with the license and permission checks both set to true.
                instance.InstallPatches(progressState, new AllarenApplication.InstallPatchInfo
                {
                    HasLicenseForUpdate = true,
                    HasPermissionForUpdate = true,
                    DatabasePatch = dbUpdateVersion
                });

                int patchVersion = instance.GetPatchVersion();

                Console.WriteLine($"Version: {version}, patch: {patchVersion}");
			}
        }

        static void CreatePackage()
        {
            // Expected form: PACK_LOCAL dir localDir [beta]; only the exact lowercase "beta" sets
            // the Beta flag.
            int i = Array.FindIndex(Arguments, x => x.Equals("PACK_LOCAL", StringComparison.OrdinalIgnoreCase));

            string dir = (i + 1) < Arguments.Length ? Arguments[i + 1] : null;
            string localDir = (i + 2) < Arguments.Length ? Arguments[i + 2] : null;
            bool? beta = (i + 3) < Arguments.Length ? new bool?(Arguments[i + 3] == "beta") : null;
            if (beta.GetValueOrDefault()) ++i;

            // A missing directory throws, which RunAsCmdAction turns into console output and exit
            // code 1.
            if (string.IsNullOrEmpty(dir))
                throw new Exception("Invalid pack directory.");
            if (string.IsNullOrEmpty(localDir))
                throw new Exception("Invalid local directory.");

            RepositoryPackFlags flags = 0;
            if (beta.GetValueOrDefault()) flags |= RepositoryPackFlags.Beta;

            DefaultRepository.ExportPackageToLocal(dir, flags, localDir);
        }
        static void UploadPackage()
        {
            // Expected form: UPLOAD_FTP dir user password [fromAddress toAddress].
            int i = Array.FindIndex(Arguments, x => x.Equals("UPLOAD_FTP", StringComparison.OrdinalIgnoreCase));

            string dir = (i + 1) < Arguments.Length ? Arguments[i + 1] : null;
            string userName = (i + 2) < Arguments.Length ? Arguments[i + 2] : null;
            string userPass = (i + 3) < Arguments.Length ? Arguments[i + 3] : null;
            string addrFrom = (i + 4) < Arguments.Length ? Arguments[i + 4] : null;
            string addrTo = (i + 5) < Arguments.Length ? Arguments[i + 5] : null;

            if (string.IsNullOrEmpty(dir))
                throw new Exception("Invalid directory.");
            if (string.IsNullOrEmpty(userName))
                throw new Exception("Invalid ftp user name.");
            if (string.IsNullOrEmpty(userPass))
                throw new Exception("Invalid ftp user password.");
            // The repository address is replaced only when both addresses are given, and before
            // the upload so the upload uses the new address.
            if (!string.IsNullOrEmpty(addrFrom) && !string.IsNullOrEmpty(addrTo))
                DefaultRepository.ReplaceAddress(addrFrom, addrTo);

            DefaultRepository.ExportCreatedPackageToFTP(dir, userName, userPass);
        }
        static void CreatePackageAndUploadToFtp()
        {
            int i = Array.FindIndex(Arguments, x => x.Equals("PACK_FTP", StringComparison.OrdinalIgnoreCase));

            string dir = (i + 1) < Arguments.Length ? Arguments[i + 1] : null;
            string userName = (i + 2) < Arguments.Length ? Arguments[i + 2] : null;
            string userPass = (i + 3) < Arguments.Length ? Arguments[i + 3] : null;

            // The optional "beta" sits right after the password; when present, i moves by one so
            // the addresses are read one slot later.
            bool? beta = (i + 4) < Arguments.Length ? new bool?(Arguments[i + 4] == "beta") : null;
            if (beta.GetValueOrDefault()) ++i;

            // With "PACK_FTP d u p beta a b", i goes from 0 to 1 and the addresses are "a" and
            // "b"; without beta, "PACK_FTP d u p a b" reads "a" at index 4 because "a" is not
            // "beta".
            string addrFrom = (i + 4) < Arguments.Length ? Arguments[i + 4] : null;
            string addrTo = (i + 5) < Arguments.Length ? Arguments[i + 5] : null;

            if (string.IsNullOrEmpty(dir))
                throw new Exception("Invalid directory.");
            if (string.IsNullOrEmpty(userName))
                throw new Exception("Invalid ftp user name.");
            if (string.IsNullOrEmpty(userPass))
                throw new Exception("Invalid ftp user password.");
            if (!string.IsNullOrEmpty(addrFrom) && !string.IsNullOrEmpty(addrTo))
                DefaultRepository.ReplaceAddress(addrFrom, addrTo);

            RepositoryPackFlags flags = 0;
            if (beta.GetValueOrDefault()) flags |= RepositoryPackFlags.Beta;

            var name = DefaultRepository.ExportPackageToFTP(dir, flags, userName, userPass);

            // Changing the package version to a patch version
            if (name.Type == RepositoryPackType.AllarenApplication)
            {
                using (ProgressState progressState = new ProgressState(-1, null, false))
                {
                    var orgidir_text = Path.Combine(dir, "package.info");

                    // The new patch number is the exported VersionTo plus one, so "7" gives 8; a
                    // non-numeric VersionTo makes int.Parse throw and the command exit with code
                    // 1.
                    int patchVersion = int.Parse(name.VersionTo) + 1;

                    // Step titles are printed to the console through Cmd_ProcessStep while running
                    // as a command.
                    using (progressState.Step("Podbijanie numeru patcha"))
                    {
                        // Rewrites package.info with three lines: the short type name, the version
                        // and the raised patch number.
                        var sb = new StringBuilder();
                        sb.AppendLine(name.TypeShortName);
                        sb.AppendLine(name.Version);
                        sb.AppendLine(patchVersion.ToString());
                        File.WriteAllText(orgidir_text, sb.ToString());
                    }


                    // Empties the pack directory of everything but package.info: every
                    // subdirectory is deleted recursively and every other file is removed.
                    using (progressState.Step("Usuwanie pozostałych plików i katalogów"))
                    {
                        var dirs = Directory.GetDirectories(dir);

                        foreach (var item in dirs)
                            Directory.Delete(item, true);

                        var files = Directory.GetFiles(dir);

                        // Files are compared against the same combined package.info path built
                        // above, so that file survives.
                        foreach (var item in files)
                            if (item != orgidir_text)
                                File.Delete(item);
                    }
                }
            }
        }


        static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // Exceptions on the UI thread go to the form's error handling; with no form published
            // they are ignored.
            if (MainForm.Instance != null)
                MainForm.Instance.HandleError(e.Exception);
        }
        static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Only logs the exception; this handler does not keep the process running.
            Logger.Log(e.ExceptionObject as Exception);
        }

        /// <summary>
        /// Initialization of the services that report the startup status
        /// </summary>
        /// <returns>
        /// false - No startup information:
        /// true - Startup information were launched
        /// </returns>
        static bool InitializeStartupMessage()
        {
            // Expected form: MESSAGE code text, matched case-sensitively. "MESSAGE 0 Done" shows
            // an OK state with "Done", while any other number, such as "MESSAGE 3 Failed", shows
            // an error state.
            if (Arguments.Contains("MESSAGE"))
            {
                int i = Array.IndexOf(Arguments, "MESSAGE");

                int statusCode = 0;
                // A missing or non-numeric code, or a missing text, returns false, so auto-login
                // runs as usual.
                if (++i >= Arguments.Length || !int.TryParse(Arguments[i], out statusCode)) return false;
                if (++i >= Arguments.Length) return false;

                MainForm.Instance.State = statusCode == 0
                    ? NavigatorState.CreateOkState(Arguments[i])
                    : NavigatorState.CreateErrorState(Arguments[i]);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Because of the Conditional attribute, calls to this method are compiled only in DEBUG
        /// builds.
        /// </summary>
        [Conditional("DEBUG")]
        static void Test()
        {
            bool beta = true;
            // Reads the package name from a local folder, then asks the repository for the last
            // patch number of that package.
            RepositoryPackName mainPackName = DefaultRepository.GetPackageInfo(@"C:\Users\User\Desktop\#obj", beta ? RepositoryPackFlags.Beta : 0);
            int patchVersion = AllarenRepositoryApi.GetLastAllarenAppPatchNumber(@"http://repository.example/allaren_app\" + mainPackName.PackNameWithExtension);

            // Builds a pack from the source folder into the output folder; its file name becomes
            // the FTP target name.
            RepositoryPack pack = AllarenRepositoryApi.CreatePack(@"C:\Users\User\Desktop\#obj", @"C:\Users\User\Desktop\#out");

            string userName = "<ftp-user>";
            string userPass = "<ftp-password>";

            string targetFtpFile = @"ftp://repository.example/public_html/test/" + pack.PackName.PackNameWithExtension;
            string repositoryFtpFile = @"http://repository.example/test/" + pack.PackName.PackNameWithExtension;

            string repositoryOrgFile = @"http://repository.example/test/default.vnorep";
            string repositoryFtpFile2 = @"ftp://repository.example/public_html/test/default.vnorep";

            AllarenRepositoryApi.UploadFile(
                pack.FullPath,
                targetFtpFile,
                userName, userPass);
            // After the pack file is uploaded, the pack is registered in the repository index,
            // which is read over HTTP and written over FTP.
            AllarenRepositoryApi.AddPackToRepository(pack.PackName, repositoryFtpFile, repositoryOrgFile, repositoryFtpFile2, userName, userPass);
        }
    }
}
