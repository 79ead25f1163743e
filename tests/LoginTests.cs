/*
 * Drives the starter's main window in-process: it picks a profile, types credentials, presses
 * buttons or calls private handlers by reflection, and pumps the WinForms message loop until a
 * condition holds. It then checks the started applications, their /proc command lines, PostgreSQL
 * rows and saved settings. StarterTestBase holds the shared steps. A static Lazy builds the local
 * repository and the database role once per run, and each test instance registers that repository
 * and gets a unique name for its profile, database and folders. Dispose undoes all of it: it kills
 * mono processes carrying the name, removes the profile and repository entries, drops the database
 * and deletes the folders.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarveNia;
using GarveNia.Forms;
using GarveNia.Forms.Controllers;
using GarveNia.Forms.Pages;
using GarveNia.Models;
using GarveNia.Resources;
using Xunit;

namespace Allaren.Tests
{
    /// <summary>
    /// The login page and the jobs around it, in the window under Xvfb, against Debian's PostgreSQL on 127.0.0.1
    /// (role allaren/allaren, made here when missing) and the stand-in application packed by
    /// stubs/AllarenApp/make-packs.sh into the "Local Repository" beside the tests. Profiles and databases get
    /// unique names and are removed afterwards.
    /// </summary>
    public abstract class StarterTestBase : IDisposable
    {
        /// <summary>
        /// The version passed to make-packs.sh, so the packs and the installs checked below carry
        /// it.
        /// </summary>
        protected const string Version = "2019-07-03 18:00:00";
        protected static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Static on this non-generic base, so MakePacks runs once in the test process, on the
        /// first constructor call, and every derived test shares the result.
        /// </summary>
        static readonly Lazy<string> s_packs = new Lazy<string>(MakePacks);

        /// <summary>
        /// "i6_" plus 10 lowercase hex digits. The same value names the profile, the database and
        /// the profile's repository folder, and works as an unquoted PostgreSQL identifier.
        /// </summary>
        protected readonly string m_name = "i6_" + Guid.NewGuid().ToString("N").Substring(0, 10);
        protected readonly string m_temp = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        readonly Repository m_repository;
        protected MainForm m_form;

        protected StarterTestBase()
        {
            var set = new RepositorySet();
            (m_repository = set.AddNew()).FullPath = s_packs.Value;
            m_repository.Priority = -1000; // before the repositories of other runs on this machine
            set.Commit();
        }

        /// <summary>Packs of the stand-in application (one version and its patch) and the database role.</summary>
        static string MakePacks()
        {
            var root = Bin;
            // Walks up from the test binaries until the script is found. TrimEnd('/') makes
            // GetDirectoryName drop the last folder rather than only a trailing slash.
            while (!File.Exists(Path.Combine(root, "stubs/AllarenApp/make-packs.sh")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            var repository = Path.Combine(Bin, "Local Repository");
            // The script gets the repository folder and the version, and STARTER_DIR names the
            // folder holding the starter's binaries.
            var psi = new ProcessStartInfo("bash", $"\"{root}/stubs/AllarenApp/make-packs.sh\" \"{repository}\" \"{Version}\"") { UseShellExecute = false };
            psi.EnvironmentVariables["STARTER_DIR"] = Bin;
            using (var process = Process.Start(psi))
            {
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
            }
            // The DO block creates the role only when pg_roles lacks it, so repeated runs do not
            // fail.
            Psql("DO $$ BEGIN IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'allaren') THEN CREATE ROLE allaren LOGIN CREATEDB PASSWORD 'allaren'; END IF; END $$;");
            return Path.Combine(repository, "Repository.vnorep");
        }

        /// <summary>SQL as the server's superuser (CI runs as root); the rows as text.</summary>
        protected static string Psql(string sql, string database = "postgres")
        {
            // psql runs as the postgres user through su. -t, -A and -q leave only bare row text,
            // and ON_ERROR_STOP makes the first failing statement give a nonzero exit code.
            var psi = new ProcessStartInfo("su", $"postgres -c \"psql -tAq -v ON_ERROR_STOP=1 -d {database}\"")
            { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true, WorkingDirectory = "/" };
            using (var process = Process.Start(psi))
            {
                // Closing stdin ends psql's input, so it runs the statement and exits.
                process.StandardInput.WriteLine(sql);
                process.StandardInput.Close();
                // Trimmed, so a single value compares as plain text, such as "1".
                var output = process.StandardOutput.ReadToEnd().Trim();
                var error = process.StandardError.ReadToEnd();
                // A nonzero exit fails the test, with psql's stderr as the message.
                process.WaitForExit();
                Assert.True(process.ExitCode == 0, error);
                return output;
            }
        }

        protected Profile AddProfile(string database, AllarenApplicationType type = AllarenApplicationType.Normal)
        {
            var set = new ProfileSet();
            var profile = set.AddNew();
            profile.Name = m_name;
            profile.DatabaseAddress = "127.0.0.1:5432";
            profile.DatabaseName = database;
            profile.DatabaseUser = "allaren";
            profile.DatabasePassword = "allaren";
            profile.AllarenApplicationType = type;
            // With a private repository, installs for this profile go to the repository folder
            // named after m_name, which Dispose deletes.
            profile.UsePrivateRepository = true;
            set.Commit();
            return profile;
        }

        /// <summary>A database with the program structure made by the stand-in's create_db, from an installation outside the profile's repository.</summary>
        protected Profile AddProfileWithDatabase(AllarenApplicationType type = AllarenApplicationType.Normal)
        {
            // The database is owned by the role the profile logs in with.
            Psql($"CREATE DATABASE {m_name} OWNER allaren");
            var profile = AddProfile(m_name, type);
            // The version is installed from the profile's repository into m_temp/creator, and its
            // database creator builds the structure with user admin and password baza, which the
            // login tests type.
            AllarenApplication.InstalVersion(LocalRepositoryManager.GetProfileRepository(m_name), Version, Path.Combine(m_temp, "creator"))
                .RunDatabaseCreator(false, profile, new AllarenUser { Login = "admin", Password = "baza" });
            return profile;
        }

        /// <summary>
        /// Runs pending window messages every 20 ms until the condition holds or the time runs out.
        /// With no condition it runs the full time; seconds: 0 gives exactly one pass, because the
        /// check comes after the body. It never fails on timeout, so callers assert afterwards.
        /// </summary>
        protected static void Pump(Func<bool> until = null, int seconds = 120)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            while (until != null ? !until() && DateTime.Now < end : DateTime.Now < end);
        }

        protected MainForm Open(Controller controller, EventHandler load = null)
        {
            // Stored in m_form so Dispose can clean up the window and the processes.
            m_form = WindowCollection.Open(controller, load);
            Pump(seconds: 0);
            return m_form;
        }

        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null and the
        /// call throw.
        /// </summary>
        protected static T Field<T>(object page, string name)
            => (T)page.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page);

        /// <summary>The login page with our profile, the typed user and password, and the button pressed.</summary>
        protected LoginPage Login(string login, string password, string button = "B_Login")
            => Login((LoginPage)Open(new StandardController()).CurrentPage, login, password, button);

        protected LoginPage Login(LoginPage page, string login, string password, string button = "B_Login")
        {
            var profiles = Field<ComboBox>(page, "CB_Profiles");
            // Picks our profile by name; First throws when the combo box does not list it.
            profiles.SelectedItem = profiles.Items.Cast<Profile>().First(x => x.Name == m_name);
            Field<Control>(page, "TB_Login").Text = login;
            Field<Control>(page, "TB_Password").Text = password;
            // The button is named by its field, so the same path serves B_Login and B_StartVoip.
            Field<Button>(page, button).PerformClick();
            return page;
        }

        protected AllarenApplication[] Started()
            => AllarenApplication.ActiveApplications.Where(x => x.CurrentProfile?.Name == m_name).ToArray();

        /// <summary>
        /// /proc/&lt;pid&gt;/cmdline separates arguments with NUL. Replacing each NUL with a space
        /// turns an empty argument into a double space, which is why the asserts below look for "
        /// start  ".
        /// </summary>
        protected static string CommandLine(Process process)
            => File.ReadAllText("/proc/" + process.Id + "/cmdline").Replace('\0', ' ');

        /// <summary>
        /// Depth-first: each child control is followed by all of its descendants.
        /// </summary>
        protected static System.Collections.Generic.IEnumerable<Control> All(Control control)
            => control.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>
        /// The text of the control and of every descendant, joined with spaces, for searching a
        /// whole page.
        /// </summary>
        protected static string Texts(Control control) => control.Text + " " + string.Concat(control.Controls.Cast<Control>().Select(Texts));

        public virtual void Dispose()
        {
            if (m_form != null)
            {
                // The profile's applications (mono processes with its name on their command lines), not through the
                // starter's list: on a change it brings forward the window that the test's end has already disposed.
                foreach (var process in Process.GetProcesses())
                    try
                    {
                        var command = CommandLine(process);
                        // Kills only processes whose first token is a mono binary and whose
                        // command line contains m_name.
                        if (Path.GetFileName(command.Split(' ')[0]).StartsWith("mono") && command.Contains(m_name))
                            process.Kill();
                    }
                    catch (Exception e) when (e is IOException || e is InvalidOperationException)
                    {
                        // Already ended.
                    }
                // Cleared before the form is disposed.
                MainForm.Instance = null;
                m_form.Dispose();
            }
            var profiles = new ProfileSet();
            foreach (var profile in profiles.Items.Where(x => x.Name == m_name).ToArray())
                profiles.Remove(profile);
            profiles.Commit();
            var repositories = new RepositorySet();
            foreach (var repository in repositories.Items.Where(x => x.FullPath == m_repository.FullPath).ToArray())
                repositories.Remove(repository);
            repositories.Commit();
            // IF EXISTS covers tests that never made a database, and FORCE ends any connections
            // still open to it.
            Psql($"DROP DATABASE IF EXISTS {m_name} WITH (FORCE)");
            foreach (var folder in new[] { m_temp, LocalRepositoryManager.GetProfileRepository(m_name).Directory })
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
        }
    }

    /// <summary>
    /// Every class in the "Window" collection runs one after another, never in parallel with the
    /// others, so only one test at a time uses the window and the shared statics.
    /// </summary>
    [Collection("Window")]
    public class LoginTests : StarterTestBase
    {
        [Fact]
        public void Login_InstallsTheVersionWithItsPatchAndStartsTheApplication()
        {
            AddProfileWithDatabase();
            // A licence row valid for one more year.
            Psql("INSERT INTO allaren.tm_numerseryjny (vns_upgradeuntil) VALUES (now() + interval '1 year')", m_name);
            Login("admin", "baza");
            // Waits until the application is running and the database holds exactly one row in
            // tm_vusers.
            Pump(() => Started().Any() && Psql("SELECT count(*) FROM allaren.tm_vusers", m_name) == "1");

            var app = Started().Single();
            Assert.Equal(AllarenApplicationType.Normal, app.AllarenProcessType);
            // The profile's repository folder holds the install, named as the pack is.
            var installed = Path.Combine(LocalRepositoryManager.GetProfileRepository(m_name).Directory, "[allaren_app][2019-07-03__18..00..00]");
            Assert.Equal(Path.GetFullPath(installed), Path.GetFullPath(app.Location));
            Assert.Equal("1", File.ReadAllText(Path.Combine(installed, "patch.info")).Trim());
            var command = CommandLine(app.AllarenProcess);
            Assert.Contains(".exe garvenia ", command);
            // The double space after "start" marks an empty argument, as cmdline is read.
            Assert.Contains($" start  {m_name} 127.0.0.1:5432 {m_name} allaren ", command);
            Assert.Contains(" admin ", command);
        }

        [Fact]
        public void Login_WithAWrongPasswordShowsTheErrorAndStartsNothing()
        {
            AddProfileWithDatabase();
            Login("admin", "zle");
            // Waits up to 60 seconds for the status text to show the authorization error.
            Pump(() => m_form.State?.Text == ExceptionNames.AuthorizationException, 60);
            Assert.Equal(ExceptionNames.AuthorizationException, m_form.State.Text);
            Assert.Empty(Started());
        }

        [Fact]
        public void Login_ToAnUnknownDatabaseShowsTheErrorAndStartsNothing()
        {
            // This database is never created, so login must end on the error page.
            AddProfile(m_name + "_brak");
            Login("admin", "baza");
            Pump(() => m_form.CurrentPage is ErrorPage, 60);
            // Gathers the text of every control on the error page, nested ones included.
            Assert.Contains(ExceptionNames.DatabaseNotExistsException, ((ErrorPage)m_form.CurrentPage).Controls.Cast<Control>().Aggregate("", (s, c) => s + Texts(c)));
            Assert.Empty(Started());
        }

        [Fact]
        public void StartVoip_StartsOnlyThePhone()
        {
            AddProfileWithDatabase();
            Login("admin", "baza", "B_StartVoip");
            // Waits for a VPhone-type application and the one row in tm_vusers.
            Pump(() => Started().Any(x => x.AllarenProcessType == AllarenApplicationType.VPhone) && Psql("SELECT count(*) FROM allaren.tm_vusers", m_name) == "1");
            var phone = Started().Single();
            Assert.Equal(AllarenApplicationType.VPhone, phone.AllarenProcessType);
            var command = CommandLine(phone.AllarenProcess);
            Assert.True(command.Contains("vphone.exe -vprofile:" + m_name + " -vuser:admin "), command);
            Assert.Contains("-dbname:" + m_name, command);
        }

        /// <summary>Chooses an item of the active application's menu; the question it asks is answered Yes.</summary>
        AllarenApplication Menu(string item, out int processId)
        {
            // Assert.Single below fails when login ends on the error page instead of starting the
            // application.
            var page = Login("admin", "baza");
            Pump(() => Started().Any() || m_form.CurrentPage is ErrorPage);
            var app = Assert.Single(Started());
            // The application writes its session as it starts (the first one makes the sessions folder); the menu acts on it.
            var sessions = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allaren", "Sessions");
            // Waits up to 60 seconds for a session entry with the application's process id.
            Pump(() => Directory.Exists(sessions) && AllarenSessionInfo.GetSessions().Any(x => x.ProcessId == app.AllarenProcess.Id), 60);
            var list = Field<Control>(page, "VAAL_ActiveAllarenProcesses");
            // Calls the list's RefreshList through reflection, so the control for the new
            // application exists before it is searched for.
            list.GetType().GetMethod("RefreshList", Type.EmptyTypes).Invoke(list, null);
            var control = All(page).OfType<GarveNia.Controls.AllarenActiveControl>().Single(x => x.Allaren == app);
            // Kept before the menu acts, because a restart puts a new process into the same
            // application object.
            processId = app.AllarenProcess.Id;
            // A WinForms timer ticks on this thread while the modal question runs its own message
            // loop, and each tick answers the open modal form with Yes. With no modal form, the ?.
            // skips the whole call, arguments included.
            using (var answer = new Timer { Interval = 100 })
            {
                answer.Tick += (s, e) => Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal)?.Invoke(new Action<Form>(x => x.DialogResult = DialogResult.Yes), Application.OpenForms.Cast<Form>().First(x => x.Modal));
                answer.Start();
                // The menu handler is private and is called by reflection with a null sender.
                control.GetType().GetMethod(item, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { null, EventArgs.Empty });
            }
            return app;
        }

        [Fact]
        public void ActiveApplicationMenu_KillsTheProcessAfterTheQuestion()
        {
            AddProfileWithDatabase();
            var app = Menu("TSMI_AbortProcess_Click", out _);
            // Waits up to 10 seconds for the killed process to end.
            Assert.True(app.AllarenProcess.WaitForExit(10000));
            Pump(() => !Started().Any(), 10);
            Assert.Empty(Started());
        }

        [Fact]
        public void ActiveApplicationMenu_RestartsTheProcessWithItsCommandLine()
        {
            AddProfileWithDatabase();
            var app = Menu("TSMI_RestartProcess_Click", out var first);
            // The same application object now holds a new process id.
            Assert.NotEqual(first, app.AllarenProcess.Id);
            // Waits up to 30 seconds for the old process to disappear from the process list.
            Pump(() => Process.GetProcesses().All(x => x.Id != first), 30);
            Assert.Contains(" start  " + m_name + " ", CommandLine(app.AllarenProcess));
            Assert.Same(app, Assert.Single(Started()));
        }

        /// <summary>The command line of the tool started for the process, found among the running processes; the tool is stopped.</summary>
        static string Tool(string tool)
        {
            // A process that cannot be read, or has already ended, counts as an empty command
            // line, so the search goes on.
            string Read(Process process)
            {
                try
                {
                    return CommandLine(process);
                }
                catch (IOException)
                {
                    return "";
                }
            }
            Process found = null;
            // Polls up to 60 seconds for any process whose command line contains the given text.
            // That process is then read again and killed.
            Pump(() => (found = Process.GetProcesses().FirstOrDefault(x => Read(x).Contains(tool))) != null, 60);
            Assert.NotNull(found);
            var command = Read(found);
            found.Kill();
            return command;
        }

        [Fact]
        public void ActiveApplicationMenu_OpensTheTerminalForTheProcess()
        {
            AddProfileWithDatabase();
            Menu("TSMI_OpenTerminal_Click", out var id);
            // The terminal is started with the application's process id.
            Tool("vt.exe --pid " + id);
        }

        [Fact]
        public void ActiveApplicationMenu_OpensTheLogViewerOnTheSession()
        {
            AddProfileWithDatabase();
            Menu("TSMI_OpenLogViewer_Click", out var id);
            // The log viewer gets a session path under Sessions/<profile name>.
            Assert.Contains(Path.Combine("Sessions", m_name), Tool("vlv.exe -session:"));
        }

        [Fact]
        public void AutoLogin_AtStartStartsTheProfilesApplication()
        {
            var profile = AddProfileWithDatabase();
            var set = new ProfileSet();
            var saved = set.Items.Single(x => x.Name == m_name);
            // Auto-login is turned on in the saved profile, with the user and password it types.
            saved.AutoLogin = true;
            saved.AutoLoginUserName = "admin";
            saved.AutoLoginUserPassword = "baza";
            set.Commit();
            var program = typeof(GarveNia.Program);
            // Empty program arguments, set through reflection on the static property.
            program.GetProperty("Arguments").SetValue(null, new string[0]);
            var autoLogin = program.GetMethod("MainForm_Load_AutoLogin", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            ProgressState started = null;
            // Keeps the progress state of the auto-login job. A state with any other name leaves
            // the stored value as it was.
            ProgressState.ProcessCreated += (s, e) => started = ((ProgressState)s).ProcessName == Names.AutoLogin ? (ProgressState)s : started;
            // Each start as in a new process: the running applications known only from the processes and the saved process info.
            void NewProcess()
            {
                const System.Reflection.BindingFlags Static = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static;
                ((System.Collections.IList)typeof(AllarenApplication).GetField("m_activeApplications", Static).GetValue(null)).Clear();
                typeof(AllarenApplication).GetField("m_processes", Static).SetValue(null, new AllarenAppProcessInfoSet());
                started = null;
            }
            NewProcess();
            // Auto-login on the window's Load, as the program starts; here Load ends a second later, as on a busy machine.
            Open(new StandardController(), (s, e) => { autoLogin.Invoke(null, new[] { s, e }); System.Threading.Thread.Sleep(1000); });
            // Waits until the auto-login job reports that it has finished.
            Pump(() => started?.Finished == true);
            // Exactly one application runs for the profile, started with its name.
            Assert.Contains(" start  " + m_name + " ", CommandLine(Started().Single().AllarenProcess));

            // The window back from the tray and a failed login: the status strip is the window's, drawn by its thread.
            ProcessManager.BringToForegroundWindow();
            // A wrong password on the page the window already shows.
            Login((LoginPage)m_form.CurrentPage, "admin", "zle");
            Pump(() => m_form.State?.Text == ExceptionNames.AuthorizationException, 60);
            var status = Field<Control>(m_form, "P_Status");
            // A created handle that needs no Invoke from the test thread means the status strip
            // belongs to this thread.
            Assert.True(status.IsHandleCreated && !status.InvokeRequired);
            Assert.Equal(ExceptionNames.AuthorizationException, Field<Control>(m_form, "L_Status").Text);

            // A second start of the starter: its auto-login starts no second application.
            NewProcess();
            // A new window replaces m_form. Auto-login is called directly, without Load.
            Open(new StandardController());
            autoLogin.Invoke(null, new object[] { m_form, EventArgs.Empty });
            Pump(() => started?.Finished == true);
            // Still a single application, and its user is admin, so the second auto-login started
            // nothing new.
            Assert.Equal("admin", Started().Single().CurrentUser.Login);
        }

        [Fact]
        public void SingleInstance_SecondStartEndsWhileTheFirstRuns()
        {
            Process Start()
            {
                // The starter is run bare, with HOME and TMPDIR both set to m_temp.
                var psi = new ProcessStartInfo("mono", "\"" + Path.Combine(Bin, "Allaren.exe") + "\"") { UseShellExecute = false, WorkingDirectory = m_temp };
                psi.EnvironmentVariables["HOME"] = psi.EnvironmentVariables["TMPDIR"] = m_temp;
                return Process.Start(psi);
            }
            using (var first = Start())
                try
                {
                    // Waits up to 60 seconds for the first instance's lock file in its temp
                    // folder.
                    Pump(() => Directory.GetFiles(m_temp, "Allaren_*.lock").Any(), 60);
                    using (var second = Start())
                        Assert.True(second.WaitForExit(60000));
                    Assert.False(first.HasExited);
                }
                finally
                {
                    // The first instance is killed even when an assertion fails.
                    first.Kill();
                }
        }

        [Fact]
        public void Licence_ExpiredKeepsUpdatesOut()
        {
            var profile = AddProfileWithDatabase();
            // The licence ran out a day ago.
            Psql("INSERT INTO allaren.tm_numerseryjny (vns_upgradeuntil) VALUES (now() - interval '1 day')", m_name);
            // A direct connection through the profile reads the version and the update-licence
            // flag from the database.
            using (var db = new AllarenDatabase(new AllarenDatabase.AllarenDatabaseConnectionData { Profile = profile }))
            {
                Assert.Equal(Version, db.AllarenVersion);
                Assert.False(db.HasLicenseForUpdate);
            }
        }

        [Fact]
        public void Console_DeveloperRoleTypedAtLoginShowsTheDeveloperTools()
        {
            // No database is needed: the typed text acts as a console command, not as a login.
            AddProfile(m_name);
            var page = (LoginPage)Open(new StandardController()).CurrentPage;
            void Type(string login, string password)
            {
                Field<Control>(page, "TB_Login").Text = login;
                Field<Control>(page, "TB_Password").Text = password;
                // Calls the password box's private KeyDown handler with Enter, as a key press
                // would.
                page.GetType().GetMethod("TB_Password_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(page, new object[] { null, new KeyEventArgs(Keys.Enter) });
            }
            Type("@CFI_DEV", "on");
            Assert.True(ApplicationInfo.IsDeveloperMode);
            Assert.True(Field<Panel>(page, "P_DeveloperTools").Visible);
            // The role is recorded in the user's config.
            Assert.Contains("@CFI_DEV", GarveNia.Settings.ApplicationUserConfig.Config.UserRole);
            Type("@CFI_DEV", "off");
            Assert.False(ApplicationInfo.IsDeveloperMode);
            Assert.False(Field<Panel>(page, "P_DeveloperTools").Visible);
        }

        [Fact]
        public void Settings_SavedAndReadBack()
        {
            // The settings as they stand before the test; finally writes them back even if an
            // assertion fails.
            var config = GarveNia.Settings.ApplicationUserConfig.Config;
            var before = new SettingsData();
            var boxes = new[] { "CB_AutoPatchInstal", "CB_CheckForUpdate", "CB_News", "CB_InstallAllarenLanguagePackOnlyWithAllarenVersion", "CB_AllarenApplicationMonitor", "CB_TrayMode", "CB_ForceToUseLocalDotNet" };
            try
            {
                var controller = new StandardController();
                Open(controller);
                // Clicking the third menu item opens the settings page, as the cast on the next
                // line needs.
                controller.Menu[2].MouseClick(controller.Menu[2], EventArgs.Empty);
                var page = (SettingsPage)m_form.CurrentPage;
                Field<Control>(page, "TB_ProgramDataLocation").Text = m_temp;
                foreach (var box in boxes)
                    Field<CheckBox>(page, box).Checked ^= true;
                // Leaving each field (validation) writes its value to the page's data.
                foreach (var name in boxes.Concat(new[] { "TB_ProgramDataLocation" }))
                    foreach (Binding binding in Field<Control>(page, name).DataBindings)
                        binding.WriteValue();
                // The private save handler, called by reflection.
                page.GetType().GetMethod("B_Save_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });

                // Rollback on the shared config before reading back, so the checks see what the
                // save stored.
                config.Rollback();
                var after = new SettingsData();
                Assert.Equal(m_temp, after.RepositoryDataPath);
                // The two arrays follow the same order as the box names above.
                Assert.Equal(new[] { !before.AutoPatchInstal, !before.AutoCheckForUpdate, !before.AutoCheckForNews, !before.InstallAllarenLanguagePackOnlyWithAllarenVersion, !before.AllarenApplicationMonitor, !before.TrayMode, !before.ForceToUseLocalDotNet },
                    new[] { after.AutoPatchInstal, after.AutoCheckForUpdate, after.AutoCheckForNews, after.InstallAllarenLanguagePackOnlyWithAllarenVersion, after.AllarenApplicationMonitor, after.TrayMode, after.ForceToUseLocalDotNet });
            }
            finally
            {
                before.SaveToCfg();
            }
        }
    }
}
