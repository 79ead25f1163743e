using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Allaren.API;
using GarveNia;
using GarveNia.Forms;
using GarveNia.Forms.Controllers;
using GarveNia.Forms.Pages;
using GarveNia.Forms.Pages.Services;
using GarveNia.Models;
using GarveNia.Services;
using Xunit;

namespace Allaren.Tests
{
    /// <summary>
    /// The two background services on data made here: repository synchronization and BotChecker started and stopped
    /// from Tools → Services with their settings pages, and BotChecker as a service (TeldaNix.exe under mono-service
    /// through the sc stand-in, which must be on PATH).
    /// </summary>
    [Collection("Window")]
    public class ServicesTests : IDisposable
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Root = Path.GetFullPath(Path.Combine(Bin, "..", "..", "..", ".."));

        readonly string m_root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        readonly string m_name = "i9svc" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>The bot's application version, new in every test, so the starter installs this build of the stand-in.</summary>
        readonly string m_version = new DateTime(2019, 8, 1).AddSeconds(new Random().Next(86400 * 365)).ToString("yyyy-MM-dd HH:mm:ss");
        readonly List<Action> m_cleanup = new List<Action>();

        readonly string m_configHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        /// <summary>
        /// The starter's data folder (~/.config/Allaren: profiles, repositories, sessions, service logs) is this test's
        /// own: Mono reads XDG_CONFIG_HOME at every call, and the service started through sc inherits it.
        /// </summary>
        public ServicesTests() => Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(m_root, "config"));

        public void Dispose()
        {
            MainForm.Instance = null;
            foreach (var action in Enumerable.Reverse(m_cleanup))
                action();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", m_configHome);
            Directory.Delete(m_root, true);
        }

        static string Run(string file, string args, string input = null, string home = null)
        {
            var psi = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = input != null, WorkingDirectory = "/tmp" };
            if (home != null)
                psi.EnvironmentVariables["HOME"] = home;
            using (var process = Process.Start(psi))
            {
                if (input != null)
                {
                    process.StandardInput.Write(input);
                    process.StandardInput.Close();
                }
                var output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(300000));
                Assert.True(process.ExitCode == 0, $"{file} {args}: {output}");
                return output;
            }
        }

        static string Sql(string database, string sql) => Run("su", $"postgres -c \"psql -qAt -v ON_ERROR_STOP=1 -d {database}\"", sql);

        static void Pump(Func<bool> done, int seconds)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.True(done(), "Nie doczekano się w " + seconds + " s.");
        }

        static MainForm OpenToolsPage()
        {
            var controller = new StandardController();
            var form = WindowCollection.Open(controller);
            controller.Menu.ElementAt(3).MouseClick(null, EventArgs.Empty);
            Pump(() => form.CurrentPage is ToolsPage, 10);
            return form;
        }

        /// <summary>The play/stop button beside the service's link on the Tools page.</summary>
        static Button ServiceButton(MainForm form, TeldaNix service)
            => AllControls(form.CurrentPage).OfType<LinkLabel>().Single(x => x.Text == service.DisplayName + " (app)").Parent.Controls.OfType<Button>().Single();

        static IEnumerable<Control> AllControls(Control control)
            => control.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(AllControls(x)));

        /// <summary>Types the values into the settings page's controls (as leaving each field does) and saves.</summary>
        static void Save(Page page, params (string Name, object Value)[] values)
        {
            foreach (var (name, value) in values)
            {
                var control = page.Controls.Find(name, true).Single();
                if (control is NumericUpDown number)
                    number.Value = Convert.ToDecimal(value);
                else
                    control.Text = (string)value;
                foreach (Binding binding in control.DataBindings)
                    binding.WriteValue();
            }
            ((Button)page.Controls.Find("B_Save", true).Single()).PerformClick();
        }

        /// <summary>Packs a folder with package.info (and one file) into a local repository: mono Allaren.exe PACK_LOCAL.</summary>
        void Pack(string repository, params string[] packageInfo)
        {
            var folder = Directory.CreateDirectory(Path.Combine(m_root, Path.GetRandomFileName())).FullName;
            File.WriteAllLines(Path.Combine(folder, "package.info"), packageInfo);
            File.WriteAllText(Path.Combine(folder, "readme.txt"), string.Join(" ", packageInfo));
            Run("mono", $"\"{Path.Combine(Bin, "Allaren.exe")}\" PACK_LOCAL \"{folder}\" \"{repository}\"", home: Path.Combine(m_root, "home"));
        }

        static void AddRepository(string file)
        {
            var set = new RepositorySet();
            set.AddNew().FullPath = file;
            set.Commit();
        }

        /// <summary>
        /// An auto-login (admin/baza) Bot profile on a new database with the stand-in application's structure, its .cfg
        /// with both APIs on free ports, and a local repository with the application (make-packs.sh), in its own folder
        /// or the given one, listed under its path or the given entry.
        /// </summary>
        (Profile Profile, string Cfg, int OldApiPort) BotProfile(string repository = null, string entry = null)
        {
            Sql("postgres", $"CREATE ROLE {m_name} LOGIN PASSWORD '{m_name}'; CREATE DATABASE {m_name} OWNER {m_name};");
            m_cleanup.Add(() => Sql("postgres", $"DROP DATABASE {m_name} WITH (FORCE); DROP ROLE {m_name};"));
            Sql(m_name, $"SET ROLE {m_name};\n" + File.ReadAllText(Path.Combine(Root, "stubs", "AllarenApp", "schema.sql"))
                + $"\nINSERT INTO tc_version (vmax, patchmax) VALUES ('{m_version}', 1);"
                + "\nINSERT INTO tb_pracownicy (p_login, p_zablokowany) VALUES ('admin', 268435456);"
                + "\nINSERT INTO tm_hasla (tm_login, tm_haslo) VALUES ('admin', upper(md5('baza')));");

            repository = repository ?? Path.Combine(m_root, "packs");
            Run("bash", $"\"{Path.Combine(Root, "stubs", "AllarenApp", "make-packs.sh")}\" \"{repository}\" \"{m_version}\"");
            var installed = Path.Combine(LocalRepositoryManager.Default.Directory, new RepositoryPackName(RepositoryPackType.AllarenApplication, m_version).PackName);
            m_cleanup.Add(() => { if (Directory.Exists(installed)) Directory.Delete(installed, true); });
            AddRepository(entry ?? Path.Combine(repository, "Repository.vnorep"));

            int apiPort = TestPlatform.FreePort(), oldApiPort = TestPlatform.FreePort();
            var cfg = Path.Combine(m_root, "bot.cfg");
            File.WriteAllLines(cfg, new[]
            {
                "[ApiService]", "Host=127.0.0.1", "Port=" + apiPort,
                "[OldApiService] ; stare API", "Port = " + oldApiPort, "ClientLogin=klient", "ClientPassword=klient1", "WorkerLogin=admin", "WorkerPassword=baza",
            });

            var profiles = new ProfileSet();
            var profile = profiles.AddNew();
            profile.Name = m_name;
            profile.DatabaseAddress = "127.0.0.1";
            profile.DatabaseName = m_name;
            profile.DatabaseUser = m_name;
            profile.DatabasePassword = m_name;
            profile.AllarenApplicationType = AllarenApplicationType.Bot;
            profile.AutoLogin = true;
            profile.AutoLoginUserName = "admin";
            profile.AutoLoginUserPassword = "baza";
            profile.CfgFileLocation = cfg;
            profiles.Commit();
            return (profile, cfg, oldApiPort);
        }

        string[] LogRows() => Sql(m_name, "SELECT lg_txt FROM tg_log ORDER BY 1").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>The running stand-in applications of the profile (mono processes with its name on the command line).</summary>
        int[] BotProcesses() => Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(x => x.All(char.IsDigit))
            .Where(x => { try { var args = File.ReadAllText($"/proc/{x}/cmdline").Split('\0'); return args.Contains(m_name) && args.Contains("bot"); } catch (IOException) { return false; } })
            .Select(int.Parse).ToArray();

        [Fact]
        public void RepositorySynchronization_FromToolsPage_CopiesMissingApplicationNewerPatchAndCriticalPatchesFile()
        {
            const string version = "2020-02-02 10:00:00";
            string source = Path.Combine(m_root, "source"), target = Path.Combine(m_root, "target");
            string Pack(int? patch) => (patch == null ? new RepositoryPackName(RepositoryPackType.AllarenApplication, version)
                : new RepositoryPackName(RepositoryPackType.AllarenApplicationPatch, version, patch.ToString())).PackNameWithExtension;
            this.Pack(source, "allaren_app", version);
            this.Pack(source, "allaren_app", version, "1");
            this.Pack(source, "allaren_app", version, "2");
            this.Pack(target, "allaren_app", version, "1");
            File.WriteAllText(Path.Combine(source, DefaultRepository.GetAllarenCriticalPatchesInfoFileName(version)), "2");
            AddRepository(Path.Combine(source, "Repository.vnorep"));
            var critical = Path.Combine(target, DefaultRepository.GetAllarenCriticalPatchesInfoFileName(version));

            var service = ApplicationInfo.Services.RepositorySynchronizationService;
            using (var form = OpenToolsPage())
            {
                var button = ServiceButton(form, service);
                form.CurrentPage.Navigator.Navigate<Page>(service.CreateConfigurationPage());
                m_cleanup.Add(() => { service.Config.Rollback(); service.Config.RepositoryPath = service.Config.RepositoryStorageDirectory = service.Config.SynchronizeAllarenVersions = null; service.Config.Commit(); });
                Save(form.CurrentPage, ("TB_LocalRepositoryPath", Path.Combine(target, "Repository.vnorep")), ("TB_RepositoryStorageDirectory", target), ("TB_AllarenVersions", version));
                Assert.Equal(target, service.Config.RepositoryStorageDirectory);

                button.PerformClick();
                Assert.True(service.IsRunning);
                Pump(() => File.Exists(Path.Combine(target, Pack(2))) && File.Exists(critical), 60);
                button.PerformClick();
                Pump(() => !service.IsRunning, 30);
            }

            Assert.Equal(new[] { Pack(null), Pack(1), Pack(2) }.OrderBy(x => x), Directory.GetFiles(target, "*.vnopack").Select(Path.GetFileName).OrderBy(x => x));
            Assert.Equal(new[] { Pack(1), Pack(null) }.Select(x => Path.Combine(target, x)).OrderBy(x => x),
                new RepositoryItemSet(Path.Combine(target, "Repository.vnorep")).Items.Select(x => x.FullPath).OrderBy(x => x));
            Assert.Equal("2", File.ReadAllText(critical).Trim());
        }

        [Fact]
        public void BotChecker_FromToolsPage_StartsBotProfile_AndRestartsItWhenItsOldApiFails()
        {
            var (profile, cfg, oldApiPort) = BotProfile();
            var service = ApplicationInfo.Services.BotCheckerService;
            using (var form = OpenToolsPage())
            {
                var button = ServiceButton(form, service);
                form.CurrentPage.Navigator.Navigate<Page>(service.CreateConfigurationPage());
                m_cleanup.Add(() => { service.Config.Rollback(); service.Config.SynchronizeIntervalInMinutes = 5; service.Config.Commit(); });
                Save(form.CurrentPage, ("NUD_Interval", 1));
                Assert.Equal(1, service.Config.SynchronizeIntervalInMinutes);

                button.PerformClick();
                m_cleanup.Add(() => { service.Stop(withException: true); BotProcesses().ToList().ForEach(x => Process.GetProcessById(x).Kill()); });
                Pump(() => LogRows().Any(x => x.StartsWith("BotChecker A, " + m_name + ",")), 120);
                var first = BotProcesses().Single();

                // The bot's old API as the BotChecker calls it: the library's SecureContext on 127.0.0.1:port.
                GarveNia.Services.StarterPlatform.EnsureInitialized();
                Pump(() => { try { using (new System.Net.Sockets.TcpClient("127.0.0.1", oldApiPort)) return true; } catch (System.Net.Sockets.SocketException) { return false; } }, 30);
                var credentials = new SecureCredentials(null, null, "klient", "klient1", "admin", "baza");
                Assert.Equal("echo", new Service("http://127.0.0.1:" + oldApiPort).CreateSecureContext(credentials).Test.Echo("echo"));

                // The bot keeps the worker password it read; the checker now logs in with another one and fails.
                File.WriteAllText(cfg, File.ReadAllText(cfg).Replace("WorkerPassword=baza", "WorkerPassword=inne"));
                Pump(() => LogRows().Any(x => x.StartsWith("BotChecker B, " + m_name + ",")), 360);
                Assert.DoesNotContain(first, BotProcesses());
                Assert.Single(BotProcesses());

                button.PerformClick();
                Pump(() => !service.IsRunning, 30);
            }
        }

        [Fact]
        public void TeldaNixService_RegisteredFromItsPage_RunsUnderMonoService_AndUnregisteringKillsWhatItStarted()
        {
            // The application, not yet installed, only in the setup wizard's default repository: the Local Repository
            // beside the starter's copy (below), which holds TeldaNix.exe too.
            BotProfile(Path.Combine(m_root, "starter", "Local Repository"), ApplicationInfo.LocalRepository.RelativeRepositoryPath);
            var service = ApplicationInfo.Services.BotCheckerService;
            var sc = Environment.GetEnvironmentVariable("SC_STANDIN_DIR");
            Environment.SetEnvironmentVariable("SC_STANDIN_DIR", Path.Combine(m_root, "sc"));
            m_cleanup.Add(() => Environment.SetEnvironmentVariable("SC_STANDIN_DIR", sc));
            // The service's state as sc reports it: the service object keeps what it read first.
            string Sc(string command)
            {
                using (var process = Process.Start(new ProcessStartInfo("sc", command + " " + service.WindowsServiceName) { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    var output = process.StandardOutput.ReadToEnd();
                    process.WaitForExit();
                    return output;
                }
            }
            m_cleanup.Add(() => { Sc("stop"); Sc("delete"); });

            // The settings page's register button in a copy of the starter (TeldaNix.exe beside it): the password,
            // then sc create and start. Unregistering from a second copy leaves the service's files alone.
            void ClickRegisterUnregister(string copy, Func<bool> done)
            {
                var driver = ToolsFixture.Driver(Path.Combine(m_root, copy), typeof(BotCheckerPage).FullName, "OnRegisterUnregisterButtonClick");
                try { Assert.True(SpinWait.SpinUntil(done, 60000), ToolsFixture.DriverOutput.ToString()); }
                finally { TestPlatform.Stop(driver); }
            }
            ClickRegisterUnregister("starter", () => Sc("query").Contains("RUNNING"));
            Assert.Contains("TeldaNix.exe -s:BotChecker", File.ReadAllText(Path.Combine(m_root, "sc", service.WindowsServiceName, "binpath")));
            // No window here: a plain wait, without running the message loop.
            var logs = Path.Combine(ApplicationInfo.ServicesLogsDirectory, service.WindowsServiceName);
            string[] Logs() => Directory.Exists(logs) ? Directory.GetFiles(logs).Select(File.ReadAllText).ToArray() : new string[0];
            Assert.True(SpinWait.SpinUntil(() => LogRows().Any(x => x.StartsWith("BotChecker A, " + m_name + ",")), 120000), Sc("query") + string.Concat(Logs()));
            var bot = BotProcesses().Single();

            ClickRegisterUnregister("starter2", () => Sc("query").Contains("1060"));
            // The service stops the loop, then kills what it started and ends (slower on a busy machine).
            string Log() => Logs().SingleOrDefault(x => x.Contains($"App started PID={bot}")) ?? "";
            Assert.True(SpinWait.SpinUntil(() => Log().Contains("Closed"), 60000), $"PID {bot}: " + string.Concat(Logs()));
            Assert.Contains($"Terminating process {bot} ...", Log());
            Assert.DoesNotContain(bot, BotProcesses());
        }
    }
}
