/*
 * Drives the database administration window end to end against a local PostgreSQL server. The
 * Setup fixture is built once for the class: it creates a throwaway role, the shared tool database
 * and a package repository, and each test then adds profiles whose databases are named after that
 * role. Tests open the main window, fill the administration page's controls and call its private
 * click handlers by reflection. They then pump the message loop until the window's status settles
 * or an error page appears, while a timer-driven Answer helper replies to the modal dialogs the
 * page opens. Results are checked both in the page's labels and with psql queries run as the
 * postgres superuser. Setup.Dispose removes the profiles, databases, role and temporary folder,
 * and restores the previous repository list.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Forms;
using GarveNia;
using GarveNia.Forms;
using GarveNia.Forms.Controllers;
using GarveNia.Forms.Pages;
using GarveNia.Forms.Tools;
using GarveNia.Models;
using Npgsql;
using Xunit;

namespace Allaren.Tests
{
    /// <summary>
    /// Administration of a profile's database (AdministrationPage and its DB-service pages) on PostgreSQL at
    /// 127.0.0.1: a role and databases of its own, the stand-in application and psql_tools packs in a repository
    /// of its own, each profile named after its database.
    /// </summary>
    [Collection("Window")]
    public class AdministrationTests : IClassFixture<AdministrationTests.Setup>
    {
        /// <summary>
        /// Version labels compared with dialog entries, status labels and tc_version.vmax. Old and
        /// New come from packs built by make-packs.sh. Beta is a relabelled installed copy that
        /// Setup exports as a beta pack. As fixed-format timestamps, they sort chronologically as
        /// strings.
        /// </summary>
        const string Old = "2017-03-01 12:00:00", New = "2019-07-03 18:00:00", Beta = "2020-01-01 00:00:00";
        /// <summary>
        /// Application credentials used once a database has structure. The login test shows that
        /// the same login with another password gives the authorization error.
        /// </summary>
        static readonly AllarenUser Admin = new AllarenUser { Login = "admin", Password = "baza" };
        readonly Setup m_setup;

        public AdministrationTests(Setup setup)
        {
            m_setup = setup;
            // xUnit builds a new instance of this class for every test, so this runs before each
            // one and leaves the fixture's repository as the only one listed.
            m_setup.OwnRepository();
        }

        public class Setup : IDisposable
        {
            /// <summary>
            /// Four folders up from the test output folder; the pack scripts are resolved below it.
            /// </summary>
            static readonly string Root = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../.."));
            /// <summary>
            /// Random role name, for example "adm1a2b3c4d", since ToString("N") gives lower-case
            /// hex. It is pasted unquoted into SQL and is also the prefix by which Dispose finds
            /// every profile and database to drop.
            /// </summary>
            public readonly string Name = "adm" + Guid.NewGuid().ToString("N").Substring(0, 8);
            /// <summary>
            /// Holds the built repository, the beta install and the backup files; Dispose deletes
            /// it recursively.
            /// </summary>
            public readonly string Folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            /// <summary>
            /// Derived from Name, so each run's role has its own password, and profiles and Connect
            /// use the same one.
            /// </summary>
            string Password => "haslo_" + Name;
            /// <summary>
            /// Repository entries taken out by OwnRepository; Dispose adds back each path that is
            /// not already listed, with its priority.
            /// </summary>
            readonly System.Collections.Generic.List<Repository> m_repositories = new System.Collections.Generic.List<Repository>();
            readonly string m_repository;

            public Setup()
            {
                // CREATEDB lets the application create a profile's missing database itself, which
                // the login test relies on.
                Sql("postgres", $"CREATE ROLE {Name} LOGIN CREATEDB PASSWORD '{Password}';");
                // CREATE DATABASE cannot run inside a transaction block, so a query generates the
                // statement and psql's \gexec runs it only when the tool database is missing. That
                // database is shared across runs and never dropped.
                Sql("postgres", "SELECT 'CREATE DATABASE allaren_dbtools' WHERE NOT EXISTS (SELECT 1 FROM pg_database WHERE datname = 'allaren_dbtools')\\gexec");
                // The restart page writes to this table. The grant is revoked in Dispose before
                // DROP ROLE, which fails while the role still holds privileges.
                Sql("allaren_dbtools", $"CREATE TABLE IF NOT EXISTS tb_scheduled_operations (sopr_operation text NOT NULL); GRANT SELECT, INSERT, DELETE ON tb_scheduled_operations TO {Name};");
                // The password pg_dump and pg_restore ask for on their console.
                Environment.SetEnvironmentVariable("PGPASSWORD", Password);
                // Both scripts write their packs into one folder, so a single repository offers
                // the application versions and the PostgreSQL tools pack that backup and restore
                // use.
                var repository = Path.Combine(Folder, "repository");
                Run("bash", $"\"{Root}/stubs/AllarenApp/make-packs.sh\" \"{repository}\"");
                Run("bash", $"\"{Root}/stubs/PgTools/make-pack.sh\" \"{repository}\"");
                var beta = Path.Combine(Folder, "beta");
                LocalRepository.InstallPack(new RepositoryPack(Path.Combine(repository, "[allaren_app][2019-07-03__18..00..00].vnopack")), beta);
                // Rewriting both info files gives the installed copy the Beta label, so exporting
                // it with the Beta flag adds a third, beta-only version to the repository.
                File.WriteAllText(Path.Combine(beta, "version.info"), Beta);
                File.WriteAllLines(Path.Combine(beta, "package.info"), new[] { "allaren_app", Beta });
                DefaultRepository.ExportPackageToLocal(beta, RepositoryPackFlags.Beta, repository);
                m_repository = Path.Combine(repository, "Repository.vnorep");
                OwnRepository();
            }

            /// <summary>
            /// Only this repository while the tests run (an unreachable one stops the starter's pack look-ups);
            /// the others come back in Dispose.
            /// </summary>
            public void OwnRepository()
            {
                var set = new RepositorySet();
                // ToList takes a snapshot first, because removing from set.Items while enumerating
                // it would throw.
                foreach (var r in set.Items.Where(x => x.FullPath != m_repository).ToList())
                {
                    m_repositories.Add(r);
                    set.Remove(r);
                }
                // Added only when missing, so calling this before every test never lists the
                // repository twice.
                if (!set.Items.Any(x => x.FullPath == m_repository))
                    set.AddNew().FullPath = m_repository;
                set.Commit();
            }

            /// <summary>A profile of the role for the database name+suffix (created empty unless create is false).</summary>
            public Profile Profile(string suffix, bool create = true)
            {
                // With create false, no database exists for the profile, so the page has to create
                // it at login.
                if (create)
                    Sql("postgres", $"CREATE DATABASE {Name}{suffix} OWNER {Name};");
                var set = new ProfileSet();
                var profile = set.AddNew();
                profile.Name = profile.DatabaseName = Name + suffix;
                profile.DatabaseAddress = "127.0.0.1:5432";
                profile.DatabaseUser = Name;
                profile.DatabasePassword = Password;
                set.Commit();
                // Read back from a freshly loaded set by name; Single throws if another profile
                // already carries that name.
                return new ProfileSet().Items.Single(x => x.Name == Name + suffix);
            }

            public NpgsqlConnection Connect(string database, string application = "test")
            {
                // With pooling off, each connection is its own server session that ends on
                // Dispose. The application name lets the service-mode test mark its session as
                // "Service".
                var connection = new NpgsqlConnection($"Host=127.0.0.1;Username={Name};Password={Password};Database={database};Pooling=false;Application Name={application}");
                connection.Open();
                return connection;
            }

            /// <summary>psql as the local superuser; the result rows, one a line.</summary>
            public static string Sql(string database, string sql) => Run("su", $"postgres -c \"psql -X -At -v ON_ERROR_STOP=1 -d {database}\"", sql);

            static string Run(string program, string arguments, string input = null)
            {
                var psi = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, WorkingDirectory = "/tmp" };
                using (var process = Process.Start(psi))
                {
                    // Closing standard input ends psql's script; without it psql would keep
                    // waiting for more SQL.
                    process.StandardInput.Write(input ?? "");
                    process.StandardInput.Close();
                    // Output is read to the end before WaitForExit, so a full pipe buffer cannot
                    // stall the child while this thread waits.
                    var output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    // With ON_ERROR_STOP, any SQL error gives a nonzero exit, which fails the test
                    // and shows psql's output.
                    Assert.True(process.ExitCode == 0, $"{program} {arguments}: {process.ExitCode}\n{output}");
                    // psql -At prints unaligned rows without headers, so a two-column row comes
                    // back as "value|0".
                    return output.Trim();
                }
            }

            public void Dispose()
            {
                var profiles = new ProfileSet();
                // Matched by prefix, which covers every suffix passed to Profile.
                foreach (var p in profiles.Items.Where(x => x.Name.StartsWith(Name)).ToList())
                    profiles.Remove(p);
                profiles.Commit();
                var set = new RepositorySet();
                foreach (var r in set.Items.Where(x => x.FullPath == m_repository).ToList())
                    set.Remove(r);
                // Re-adds the repositories that OwnRepository removed, skipping paths already
                // present.
                foreach (var r in m_repositories.Where(x => !set.Items.Any(y => y.FullPath == x.FullPath)))
                {
                    var item = set.AddNew();
                    item.FullPath = r.FullPath;
                    item.Priority = r.Priority;
                }
                set.Commit();
                // LIKE on the prefix finds every database the tests made. WITH (FORCE) ends
                // sessions still attached, which requires PostgreSQL 13 or later.
                Sql("postgres", $"SELECT format('DROP DATABASE %I WITH (FORCE)', datname) FROM pg_database WHERE datname LIKE '{Name}%'\\gexec");
                // Revoked before the role is dropped, because the tool database and its table
                // outlive the fixture.
                Sql("allaren_dbtools", $"REVOKE ALL ON tb_scheduled_operations FROM {Name};");
                Sql("postgres", $"DROP ROLE {Name};");
                Directory.Delete(Folder, true);
            }
        }

        /// <summary>
        /// Runs about 100 ms of window messages on the test thread, so handlers, WinForms timers
        /// and the page's completion callbacks can run.
        /// </summary>
        static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static void WaitUntil(Func<bool> done, int seconds = 120, Func<string> state = null)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                // After seconds have passed, fails with the optional state text, which helps
                // explain a wait that never ends.
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timeout " + state?.Invoke());
                Pump();
            }
        }

        /// <summary>Runs a page action and waits for its outcome: the new status text or the error page's.</summary>
        static string Act(MainForm form, Action action)
        {
            // The wait ends only on a state that differs from this one, is not null and is not a
            // progress state. Because && binds tighter than ||, an ErrorPage ends the wait
            // whatever the state is.
            var before = form.State;
            action();
            WaitUntil(() => form.State != before && form.State != null && !form.State.IsProgress || form.CurrentPage is ErrorPage);
            return form.CurrentPage is ErrorPage ? "ErrorPage" : form.State?.Text;
        }

        /// <summary>
        /// Searches all nested controls; Single throws when the name matches none or several.
        /// </summary>
        static T Find<T>(Control root, string name) where T : Control => (T)root.Controls.Find(name, true).Single();

        /// <summary>
        /// Calls a private handler by name with a null sender. An unknown name gives null from
        /// GetMethod, so Invoke then throws a NullReferenceException.
        /// </summary>
        static void Click(Control page, string handler)
            => page.GetType().GetMethod(handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });

        /// <summary>
        /// Number of distinct message boxes seen since the last Answer call; tests compare it with
        /// the boxes they expect.
        /// </summary>
        int m_boxes;
        /// <summary>A message box was made on another thread than the window's (a second UI thread under Mono).</summary>
        bool m_boxOnOtherThread;

        /// <summary>
        /// Answers the dialogs a person would: the message boxes with the replies in turn (then Yes),
        /// SelectAllarenVersion with the version, beta packs shown or not (the versions offered go to offered).
        /// </summary>
        Timer Answer(string version, System.Collections.Generic.List<string> offered, bool showBeta = false, params DialogResult[] replies)
        {
            // Reset on each call, so counts and reply order start again for every Answer block.
            m_boxes = 0;
            // Version dialogs already filled in, so the beta box and the offered list are handled
            // once per dialog.
            var answered = new System.Collections.Generic.HashSet<Form>();
            // Each box's index into replies, so a box keeps getting the same answer on later
            // ticks.
            var boxes = new System.Collections.Generic.Dictionary<Form, int>();
            // A WinForms timer ticks only while messages are pumped on its thread, so answers
            // arrive during Pump and WaitUntil calls.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (dialog.GetType().Name == "MessageBoxForm" && dialog.Visible && dialog.DialogResult == DialogResult.None)
                    {
                        // Answered again until the box takes it: a box can clear its result as it starts.
                        m_boxOnOtherThread |= dialog.InvokeRequired;
                        if (!boxes.TryGetValue(dialog, out var reply))
                            boxes[dialog] = reply = m_boxes++;
                        // With replies {Yes, No}, the first box gets Yes, the second No, and the
                        // third and later boxes Yes.
                        dialog.DialogResult = reply < replies.Length ? replies[reply] : DialogResult.Yes;
                    }
                    else if (dialog is SelectAllarenVersion select && select.Visible && select.DialogResult == DialogResult.None)
                    {
                        if (answered.Add(select))
                        {
                            // Set before the items are read; in the update test, the beta version
                            // is offered only with this box checked.
                            Find<CheckBox>(select, "CB_ShowBeta").Checked = showBeta;
                            var list = Find<ListView>(select, "LV_VersionList");
                            offered.AddRange(list.Items.Cast<ListViewItem>().Select(x => x.Text));
                            // Single throws inside the tick if the wanted version is not listed.
                            // With version null, as in the login test, any version dialog would
                            // make it throw.
                            list.Items.Cast<ListViewItem>().Single(x => x.Text == version).Selected = true;
                        }
                        // Tried again on later ticks until the selection has produced a
                        // SelectedPack, and only then confirmed.
                        if (select.SelectedPack != null)
                            Click(select, "B_Ok_Click");
                    }
                }
            };
            timer.Start();
            // Callers dispose the timer with using, which ends the answering when their block
            // ends.
            return timer;
        }

        static MainForm OpenAdministration()
        {
            var form = WindowCollection.Open(new StandardController());
            Pump();
            form.Navigate<AdministrationPage>();
            Pump();
            return form;
        }

        static string Login(MainForm form, Profile profile, AllarenUser user)
        {
            var page = form.CurrentPage;
            var profiles = Find<ComboBox>(page, "CB_Profiles");
            profiles.SelectedItem = profiles.Items.Cast<Profile>().Single(x => x.Name == profile.Name);
            // A null user means logging in as the database user, with the application login off
            // and empty fields.
            Find<CheckBox>(page, "CB_LoginAsAllaren").Checked = user != null;
            Find<Control>(page, "TB_Login").Text = user?.Login ?? "";
            Find<Control>(page, "TB_Password").Text = user?.Password ?? "";
            // Returns the status text or "ErrorPage", as produced by Act.
            return Act(form, () => Click(page, "B_Login_Click"));
        }

        /// <summary>The DB-service panel (shown in DB-service mode, read as the page loads): a button for the profile.</summary>
        static Page ServicePanel(MainForm form, Profile profile, string button)
        {
            // Navigating again reloads the page, so the DB-service panel reflects
            // ApplicationInfo.IsDBServiceMode, which the caller sets beforehand.
            form.Navigate<AdministrationPage>();
            Pump();
            var profiles = Find<ComboBox>(form.CurrentPage, "CB_Profiles");
            profiles.SelectedItem = profiles.Items.Cast<Profile>().Single(x => x.Name == profile.Name);
            Assert.True(Find<Control>(form.CurrentPage, "P_DBService").Visible);
            Click(form.CurrentPage, button);
            Pump();
            // The click navigates, so this is the service page that the button opened, not the
            // administration page.
            return form.CurrentPage;
        }

        static string Label(MainForm form, string name) => Find<Label>(form.CurrentPage, name).Text;

        [Fact]
        public void Login_AsDatabaseUserOrAllarenUser_WrongPassword_Disconnect()
        {
            // create false: the database is missing, so the first login must create it.
            var profile = m_setup.Profile("_login", false);
            var offered = new System.Collections.Generic.List<string>();
            using (var form = OpenAdministration())
            using (Answer(null, offered))
            {
                // The database does not exist yet: the page asks, on the window's thread, and creates it.
                Assert.Contains(profile.Name, Login(form, profile, null));
                // Only the creation question is shown, and the default Yes answers it.
                Assert.Equal(1, m_boxes);
                Assert.False(m_boxOnOtherThread);
                // A database without the application's structure shows this placeholder instead of
                // a version.
                Assert.Equal("BRAK", Label(form, "L_AllarenVersion"));
                Assert.StartsWith("PostgreSQL ", Label(form, "L_PostgresqlVersion"));
                // psql returns the name only if the database now exists.
                Assert.Equal(profile.Name, Setup.Sql("postgres", $"SELECT datname FROM pg_database WHERE datname = '{profile.Name}'"));

                // Builds the Old structure directly, so the following logins find a versioned
                // database with application users.
                AllarenApplication.GetOrInstallVersion(LocalRepositoryManager.Default, Old).RunDatabaseCreator(false, profile, null);
                // A wrong password gives the authorization error text and leaves the login panel
                // visible.
                Assert.Equal(GarveNia.Resources.ExceptionNames.AuthorizationException, Login(form, profile, new AllarenUser { Login = "admin", Password = "zle" }));
                Assert.True(Find<Panel>(form.CurrentPage, "P_Authorize").Visible);

                Assert.Contains(profile.Name, Login(form, profile, Admin));
                Assert.Equal(Old, Label(form, "L_AllarenVersion"));
                Assert.True(Find<Button>(form.CurrentPage, "B_DB_Backup").Enabled);

                Assert.Contains(profile.Name, Act(form, () => Click(form.CurrentPage, "B_Disconnect_Click")));
                Assert.True(Find<Panel>(form.CurrentPage, "P_Authorize").Visible);
                MainForm.Instance = null;
            }
        }

        [Fact]
        public void CreateStructure_MobileStructure_UpdateToNewerOnly()
        {
            var profile = m_setup.Profile("_create");
            var mobile = m_setup.Profile("_mobile");
            var offered = new System.Collections.Generic.List<string>();
            using (var form = OpenAdministration())
            {
                // Logs in as the database user to an empty database, where structure creation is
                // offered.
                Login(form, profile, null);
                using (Answer(Old, offered))
                    Assert.NotEqual("ErrorPage", Act(form, () => Click(form.CurrentPage, "B_DB_CreateProgramStructure_Click")));
                // With the beta box cleared, only the two regular versions are offered; both
                // count, since the database has no version yet.
                Assert.Equal(new[] { New, Old }, offered.OrderByDescending(x => x));
                // psql joins the columns with "|": Old with patch level 0.
                Assert.Equal(Old + "|0", Setup.Sql(profile.DatabaseName, "SELECT vmax, patchmax FROM tc_version"));

                Login(form, mobile, null);
                using (Answer(New, offered))
                    Assert.NotEqual("ErrorPage", Act(form, () => Click(form.CurrentPage, "B_DB_CreateMobileProgramStructure_Click")));
                // The mobile structure at New records patch level 1.
                Assert.Equal(New + "|1", Setup.Sql(mobile.DatabaseName, "SELECT vmax, patchmax FROM tc_version"));

                Assert.Contains(profile.Name, Login(form, profile, Admin));
                using (Answer(Beta + " [beta]", offered, true, DialogResult.Yes, DialogResult.No))
                {
                    // Cleared inside the block but before any tick, since the timer can tick only
                    // once messages are pumped.
                    offered.Clear();
                    Click(form.CurrentPage, "B_DB_Update_Click");
                    // The first box is accepted and the second refused, so no final status is
                    // expected; the wait is for the second box instead.
                    WaitUntil(() => m_boxes == 2, 120, () => $"{m_boxes} [{string.Join(", ", offered)}] {form.State?.Text} {form.CurrentPage} "
                        + string.Join(", ", Application.OpenForms.Cast<Form>().Select(x => $"{x.GetType().Name} {x.Visible} {x.DialogResult}")));
                }
                // Versions older than the database's Old are not offered; with beta shown, the
                // offer lists the beta version and New.
                Assert.Equal(new[] { Beta + " [beta]", New }, offered.OrderByDescending(x => x));
                // Refusing the second box leaves the database at Old.
                Assert.Equal(Old, Setup.Sql(profile.DatabaseName, "SELECT vmax FROM tc_version"));
                offered.Clear();
                using (Answer(New, offered))
                    Assert.NotEqual("ErrorPage", Act(form, () => Click(form.CurrentPage, "B_DB_Update_Click")));
                // Without beta, New is the only newer version.
                Assert.Equal(new[] { New }, offered);
                Assert.Equal(New, Label(form, "L_AllarenVersion"));
                Assert.Equal(New + "|1", Setup.Sql(profile.DatabaseName, "SELECT vmax, patchmax FROM tc_version"));
                MainForm.Instance = null;
            }
        }

        [Fact]
        public void Backup_BackupWithVersion_RestoreOnlyIntoEmptyDatabase()
        {
            var source = m_setup.Profile("_backup");
            var target = m_setup.Profile("_restore");
            AllarenApplication.GetOrInstallVersion(LocalRepositoryManager.Default, Old).RunDatabaseCreator(false, source, null);
            string dump = Path.Combine(m_setup.Folder, "kopia.backup"), script = Path.Combine(m_setup.Folder, "kopia.sql");
            // For example, 160002 / 10000 = 16; the tools version with this major number is picked
            // in the dialog.
            var major = int.Parse(Setup.Sql("postgres", "SHOW server_version_num")) / 10000;
            using (var form = OpenAdministration())
            {
                Login(form, source, Admin);
                // Presets the path for the next file dialog that the page opens.
                WindowCollection.AnswerFileDialog(dump);
                Assert.Equal(GarveNia.Resources.Names.CreatingDatabaseBackupSucceed, Act(form, () => Click(form.CurrentPage, "B_DB_Backup_Click")));
                // Custom-format pg_dump archives begin with the magic bytes "PGDMP".
                Assert.Equal("PGDMP", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(dump), 0, 5));

                // The server's tools version chosen in SelectPostgreSqlVersion, then the file.
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    var select = Application.OpenForms.OfType<SelectPostgreSqlVersion>().SingleOrDefault(x => x.Visible);
                    if (select == null)
                        return;
                    // Disposed on the first visible dialog, so the selection is made only once.
                    timer.Dispose();
                    Find<ListView>(select, "LV_VersionList").Items.Cast<ListViewItem>().Single(x => ((Version)x.Tag).Major == major).Selected = true;
                    Click(select, "B_Ok_Click");
                    // The file answer is set after confirming, because the save dialog follows the
                    // version choice.
                    WindowCollection.AnswerFileDialog(script);
                };
                timer.Start();
                Assert.Equal(GarveNia.Resources.Names.CreatingDatabaseBackupSucceed, Act(form, () => Click(form.CurrentPage, "B_DB_BackupWithVersion_Click")));
                // This backup is a plain SQL script, so it can be searched as text.
                Assert.Contains("CREATE TABLE public.tc_version", File.ReadAllText(script));

                Login(form, target, null);
                WindowCollection.AnswerFileDialog(dump);
                // Restores into the empty target database, which then reports the source's
                // version.
                Assert.Equal(NavigatorState.OperationSucceeded.Text, Act(form, () => Click(form.CurrentPage, "B_DB_Restore_Click")));
                Assert.Equal(Old, Setup.Sql(target.DatabaseName, "SELECT vmax FROM tc_version"));
                MainForm.Instance = null;
            }

            using (var db = new AllarenDatabase(new AllarenDatabase.AllarenDatabaseConnectionData { Profile = source }))
                Assert.Throws<UserException>(() => db.Restore(dump));
        }

        [Fact]
        public void Reindex_StopServiceMode()
        {
            var old = m_setup.Profile("_reindex");
            var current = m_setup.Profile("_service");
            AllarenApplication.GetOrInstallVersion(LocalRepositoryManager.Default, Old).RunDatabaseCreator(false, old, null);
            AllarenApplication.GetOrInstallVersion(LocalRepositoryManager.Default, New).RunDatabaseCreator(false, current, null);
            using (var form = OpenAdministration())
            {
                Login(form, old, Admin);
                // On the database at Old, the shared button reindexes.
                Assert.Equal(GarveNia.Resources.Names.ReindexationDatabaseSucceed, Act(form, () => Click(form.CurrentPage, "B_DB_ReindexationOrKillServiceMode_Click")));
                // A non-null last_analyze on tc_version shows that an ANALYZE ran.
                Assert.Equal("t", Setup.Sql(old.DatabaseName, "SELECT last_analyze IS NOT NULL FROM pg_stat_user_tables WHERE relname = 'tc_version'"));

                // On the New database, the same button instead ends sessions named "Service".
                using (var service = m_setup.Connect(current.DatabaseName, "Service"))
                {
                    Login(form, current, Admin);
                    Assert.Equal(GarveNia.Resources.Names.TerminateServiceModeSucceed, Act(form, () => Click(form.CurrentPage, "B_DB_ReindexationOrKillServiceMode_Click")));
                    // A count of 0 means the service session's backend was terminated.
                    Assert.Equal("0", Setup.Sql("postgres", $"SELECT count(*) FROM pg_stat_activity WHERE pid = {service.ProcessID}"));
                }
                MainForm.Instance = null;
            }
        }

        [Fact]
        public void UnlockAndRestartPages_WrongPasswordDoesNothing_UnlockAndRestartRun()
        {
            var profile = m_setup.Profile("_unlock");
            AllarenApplication.GetOrInstallVersion(LocalRepositoryManager.Default, New).RunDatabaseCreator(false, profile, null);
            var reports = new HttpListener();
            var port = TestPlatform.FreePort();
            reports.Prefixes.Add($"http://127.0.0.1:{port}/");
            reports.Start();
            // Takes the first request the reports URL receives; the wrong-password step must not
            // send one.
            var report = reports.GetContextAsync();
            // Points report sending at the local listener.
            Environment.SetEnvironmentVariable("GARVENIA_REPORTS", $"http://127.0.0.1:{port}/report");
            string Scheduled() => Setup.Sql("allaren_dbtools", "SELECT count(*) FROM tb_scheduled_operations WHERE sopr_operation = 'RESTART'");

            // Needed before navigating, so the administration page shows the DB-service panel.
            ApplicationInfo.IsDBServiceMode = true;
            using (var holder = m_setup.Connect(profile.DatabaseName))
            using (var waiter = m_setup.Connect(profile.DatabaseName))
            using (var form = OpenAdministration())
            {
                // BEGIN and LOCK go in one command and no COMMIT follows, so holder keeps the
                // exclusive lock until it is ended.
                new NpgsqlCommand("BEGIN; LOCK TABLE tc_version IN ACCESS EXCLUSIVE MODE", holder).ExecuteNonQuery();
                // Blocks on the lock in the background until holder's session ends.
                var blocked = Task.Run(() => new NpgsqlCommand("SELECT count(*) FROM tc_version", waiter).ExecuteScalar());
                // One lock entry appears once the waiter is queued behind holder.
                WaitUntil(() => AllarenDatabase.GetLockInfo(profile).Count == 1, 20);

                var unlock = (AdministrationDBUnlockPage)ServicePanel(form, profile, "B_Unlock_Click");
                WaitUntil(() => Find<DataGridView>(unlock, "DGV_Info").Rows.Count == 1, 20);
                Find<Control>(unlock, "TB_Password").Text = "zle";
                Click(unlock, "B_Unlock_Click");
                Pump();
                Assert.False(blocked.IsCompleted);
                // Waits up to a second; no report request may arrive.
                Assert.False(report.Wait(1000));

                var locks = AllarenDatabase.GetLockInfo(profile);
                // The reported PID is the blocking session's, not the waiting one's.
                Assert.Equal(holder.ProcessID, locks.Single().PID);
                AllarenDatabase.Unlock(profile, locks);
                // Once holder is ended, the waiter's count finishes; tc_version holds one row.
                Assert.Equal(1L, blocked.Result);

                var before = Scheduled();
                var restart = (AdministrationDBRestartPage)ServicePanel(form, profile, "B_Restart_Click");
                Pump();
                Find<Control>(restart, "TB_Password").Text = "zle";
                Click(restart, "B_Yes_Click");
                Pump();
                // A wrong password schedules nothing.
                Assert.Equal(before, Scheduled());
                AllarenDatabase.Restart(profile);
                // Restart adds exactly one RESTART row to the shared table.
                Assert.Equal(int.Parse(before) + 1, int.Parse(Scheduled()));
                // Deletes a single RESTART row, the one with the highest ctid, so the shared table
                // goes back to its earlier count.
                Setup.Sql("allaren_dbtools", "DELETE FROM tb_scheduled_operations WHERE ctid = (SELECT max(ctid) FROM tb_scheduled_operations WHERE sopr_operation = 'RESTART')");
                MainForm.Instance = null;
                ApplicationInfo.IsDBServiceMode = false;
            }
            reports.Stop();
        }
    }
}
