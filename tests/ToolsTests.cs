using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarveNia;
using GarveNia.Forms;
using GarveNia.Forms.Controllers;
using GarveNia.Forms.Pages;
using GarveNia.Models;
using Xunit;

namespace Allaren.Tests
{
    /// <summary>
    /// The stand-in packs (stubs/AllarenApp/make-packs.sh) in a local repository, the same folder served over HTTP by
    /// python3 -m http.server with its own index default.vnorep as the default repository, and the user's
    /// Repositories.xml and data path put back afterwards.
    /// </summary>
    public class ToolsFixture : IDisposable
    {
        public static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;
        public readonly string Root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "i8-" + Path.GetRandomFileName())).FullName;
        public string Repository => Path.Combine(Root, "repo");
        public string LocalIndex => Path.Combine(Repository, "Repository.vnorep");
        public readonly string Http;
        readonly Process m_server;
        readonly string m_repositories = File.Exists(RepositorySet.DefaultDataFileLocation) ? File.ReadAllText(RepositorySet.DefaultDataFileLocation) : null;

        public ToolsFixture()
        {
            var script = Path.GetFullPath(Path.Combine(Bin, "../../../../stubs/AllarenApp/make-packs.sh"));
            var psi = new ProcessStartInfo("bash", $"\"{script}\" \"{Repository}\"") { UseShellExecute = false };
            psi.EnvironmentVariables["STARTER_DIR"] = Bin.TrimEnd('/');
            using (var make = Process.Start(psi))
                Assert.True(make.WaitForExit(300000) && make.ExitCode == 0, "make-packs.sh");
            int port = TestPlatform.FreePort();
            Http = "http://127.0.0.1:" + port;
            m_server = TestPlatform.WaitForPort(Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"-m http.server {port} --bind 127.0.0.1 --directory \"{Repository}\"") { UseShellExecute = false }), port);
            Environment.SetEnvironmentVariable(ProgramCore.DefaultRepositoryHttpVariable, Http);
            ProgramCore.PrepareDefaultRepositoryAddresses();
            var index = new RepositoryItemSet(Path.Combine(Repository, "default.vnorep"));
            foreach (var pack in new RepositoryItemSet(LocalIndex).Items)
            {
                var item = index.AddNew();
                item.FullPath = Http + "/" + Path.GetFileName(pack.FullPath);
                item.AddedDateTime = pack.AddedDateTime;
            }
            index.Commit();
        }

        /// <summary>Sets the user's repositories (file, priority order) and a data path of this fixture.</summary>
        public void Repositories(params string[] locations)
        {
            File.Delete(RepositorySet.DefaultDataFileLocation);
            var set = new RepositorySet();
            foreach (var location in locations)
                set.AddNew().FullPath = location;
            for (int i = 0; i < locations.Length; i++)
                set.Items.ElementAt(i).Priority = i;
            set.Commit();
            GarveNia.Settings.ApplicationUserConfig.Config.RepositoryDataPath = Path.Combine(Root, "data");
        }

        string m_starterIndex;

        /// <summary>
        /// A local repository holding a newer starter: a copy of the built starter with a marker file, package.info
        /// written by its VERSION mode with the major version raised, packed by PACK_LOCAL.
        /// </summary>
        public string StarterIndex()
        {
            if (m_starterIndex != null)
                return m_starterIndex;
            var starter = Directory.CreateDirectory(Path.Combine(Root, "starter")).FullName;
            foreach (var file in Directory.GetFiles(Path.Combine(Bin, "../../../../002_GarveNia/bin/Debug/net48")))
                File.Copy(file, Path.Combine(starter, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(starter, "aktualizacja.txt"), "nowy starter");
            Run(starter, "VERSION");
            var info = File.ReadAllLines(Path.Combine(starter, "package.info"));
            var version = new Version(info[1]);
            info[1] = new Version(version.Major + 1, version.Minor, Math.Max(0, version.Build)).ToString();
            File.WriteAllLines(Path.Combine(starter, "package.info"), info);
            Run(starter, "PACK_LOCAL", starter, Path.Combine(Root, "starter-repo"));
            return m_starterIndex = Path.Combine(Root, "starter-repo", "Repository.vnorep");
        }

        /// <summary>
        /// A fresh copy of the built starter with the tools (Apps) and tests/StarterDriver.cs compiled beside it;
        /// returns the driver started with the arguments, its temp folder inside the copy.
        /// </summary>
        public static Process Driver(string folder, params string[] args)
        {
            Directory.CreateDirectory(Path.Combine(folder, "tmp"));
            foreach (var file in Directory.GetFiles(Path.Combine(Bin, "../../../../002_GarveNia/bin/Debug/net48")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)), true);
            Directory.CreateDirectory(Path.Combine(folder, "Apps"));
            var apps = Path.Combine(Bin, "Apps");
            foreach (var file in Directory.Exists(apps) ? Directory.GetFiles(apps) : new string[0])
                File.Copy(file, Path.Combine(folder, "Apps", Path.GetFileName(file)), true);
            var mcs = Process.Start(new ProcessStartInfo("mcs", $"-out:\"{folder}/driver.exe\" -r:\"{folder}/Allaren.exe\" -r:System.Windows.Forms \"{Path.Combine(Bin, "../../../StarterDriver.cs")}\"") { UseShellExecute = false });
            Assert.True(mcs.WaitForExit(60000) && mcs.ExitCode == 0, "mcs");
            var psi = new ProcessStartInfo("mono", string.Join(" ", new[] { Path.Combine(folder, "driver.exe") }.Concat(args).Select(x => "\"" + x + "\"")))
                { UseShellExecute = false, WorkingDirectory = folder, RedirectStandardOutput = true };
            psi.EnvironmentVariables["TMPDIR"] = Path.Combine(folder, "tmp");
            var driver = Process.Start(psi);
            driver.OutputDataReceived += (s, e) => DriverOutput.AppendLine(e.Data);
            driver.BeginOutputReadLine();
            return driver;
        }

        public static readonly System.Text.StringBuilder DriverOutput = new System.Text.StringBuilder();

        static void Run(string folder, params string[] args)
        {
            var psi = new ProcessStartInfo("mono", string.Join(" ", new[] { Path.Combine(folder, "Allaren.exe") }.Concat(args).Select(x => "\"" + x + "\"")))
                { UseShellExecute = false, WorkingDirectory = folder };
            using (var process = Process.Start(psi))
                Assert.True(process.WaitForExit(120000) && process.ExitCode == 0, string.Join(" ", args));
        }

        public void Dispose()
        {
            TestPlatform.Stop(m_server);
            Environment.SetEnvironmentVariable(ProgramCore.DefaultRepositoryHttpVariable, null);
            if (m_repositories != null)
                File.WriteAllText(RepositorySet.DefaultDataFileLocation, m_repositories);
            else
                File.Delete(RepositorySet.DefaultDataFileLocation);
            GarveNia.Settings.ApplicationUserConfig.Config.Rollback();
            try { Directory.Delete(Root, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// The tools, help, update, news and DynDNS jobs of the starter's window, run under Xvfb in-process through the
    /// pages' own handlers.
    /// </summary>
    [Collection("Window")]
    public class ToolsTests : IClassFixture<ToolsFixture>
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly ToolsFixture f;

        public ToolsTests(ToolsFixture fixture) => f = fixture;

        static void Pump(Func<bool> until = null, int seconds = 30)
        {
            var end = DateTime.Now.AddSeconds(until == null ? 0.4 : seconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            } while (DateTime.Now < end && (until == null || !until()));
            var page = MainForm.Instance?.CurrentPage;
            Assert.True(until == null || until(), $"timeout: {page?.GetType().Name} {(page as ErrorPage)?.Exception} {MainForm.Instance?.State?.Text}");
        }

        MainForm Open(Controller controller = null)
        {
            var form = WindowCollection.Open(controller ?? new StandardController());
            Pump();
            return form;
        }

        static void Close(MainForm form)
        {
            // A job's progress ends through the window (Invoke) before the window goes.
            Pump(() => Field<ProgressState>(form, "m_currentProgress") == null);
            MainForm.Instance = null;
            form.Dispose();
        }

        /// <summary>Runs a private event handler of a page or control as its button or link would.</summary>
        static void Call(object target, string handler)
        {
            var method = target.GetType().GetMethod(handler, Private);
            if (method.GetParameters().Length == 0)
            {
                method.Invoke(target, null);
                return;
            }
            var args = method.GetParameters()[1].ParameterType == typeof(LinkLabelLinkClickedEventArgs) ? new LinkLabelLinkClickedEventArgs(null) : EventArgs.Empty;
            method.Invoke(target, new object[] { null, args });
        }

        static T Field<T>(object target, string name) => (T)target.GetType().GetField(name, Private).GetValue(target);

        [Fact]
        public void Repositories_AddNewExistingHttpAndDefault_MovePriorityAndSave()
        {
            var form = Open();
            f.Repositories();
            var page = new RepositoriesPage();
            form.Navigate(page);
            Pump();
            var created = Path.Combine(f.Root, "nowe.vnorep");
            WindowCollection.AnswerFileDialog(created);
            Call(page, "TMSI_NewRepository_Click");
            WindowCollection.AnswerFileDialog(f.LocalIndex);
            Call(page, "TMSI_ExistingRepository_Click");
            Call(page, "TSMI_AddFromHttp_Click");
            var controls = Field<List<RepositoryControl>>(page, "m_controls");
            Field<TextBox>(controls.Last(), "TB_Location").Text = f.Http + "/Repository.vnorep";
            Call(page, "TSMI_AddRepositoryZENDELOR_Click");
            controls[1].Selected = true;
            Call(page, "B_MoveUp_Click");
            Call(page, "B_Save_Click");
            Pump();
            Assert.True(File.Exists(created));
            Assert.Equal(new[] { f.LocalIndex, created, f.Http + "/Repository.vnorep", DefaultRepository.Address },
                new RepositorySet().ItemsByPriority.Select(x => x.FullPath));
            Close(form);
        }

        [Fact]
        public void RepositoryTest_ShowsOkForServedRepositoryAndErrorForDeadOne()
        {
            var form = Open();
            var served = new RepositoryControl(new RepositoriesPage(), new Repository { FullPath = DefaultRepository.Address });
            var dead = new RepositoryControl(new RepositoriesPage(), new Repository { FullPath = "http://127.0.0.1:" + TestPlatform.FreePort() + "/default.vnorep" });
            Call(served, "LL_Test_LinkClicked");
            Call(dead, "LL_Test_LinkClicked");
            Pump(() => Field<LinkLabel>(served, "LL_Test").Text != "Test" && Field<LinkLabel>(dead, "LL_Test").Text != "Test");
            Assert.Equal("Test (ok)", Field<LinkLabel>(served, "LL_Test").Text);
            Assert.Equal("Test (error)", Field<LinkLabel>(dead, "LL_Test").Text);
            Close(form);
        }

        [Fact]
        public void Repositories_ExportThenImport()
        {
            var form = Open();
            f.Repositories(f.LocalIndex, DefaultRepository.Address);
            var file = Path.Combine(f.Root, "eksport.xml");
            WindowCollection.AnswerFileDialog(file);
            ApplicationInfo.ExportRepositories();
            f.Repositories();
            WindowCollection.AnswerFileDialog(file);
            ApplicationInfo.ImportRepositories();
            Assert.Equal(new[] { f.LocalIndex, DefaultRepository.Address }, new RepositorySet().ItemsByPriority.Select(x => x.FullPath));
            Close(form);
        }

        [Fact]
        public void RepositoryContent_AddsAndDeletesItemsOfLocalRepository()
        {
            var index = Path.Combine(f.Root, "tresc.vnorep");
            File.Copy(f.LocalIndex, index, true);
            var form = Open();
            var page = new RepositoryContentPage(new RepositoryItemSet(index));
            form.Navigate(page);
            Pump();
            var controls = Field<List<RepositoryItemControl>>(page, "m_controls");
            var first = controls[0].RepositoryItem.FullPath;
            controls[0].Selected = true;
            Call(page, "B_Delete_Click");
            Call(page, "B_Add_Click");
            Field<TextBox>(controls.Last(), "TB_Location").Text = Path.Combine(f.Repository, "[nowa][1.0.0].vnopack");
            Call(page, "B_Save_Click");
            var saved = new RepositoryItemSet(index).Items.Select(x => x.FullPath).ToList();
            Assert.DoesNotContain(first, saved);
            Assert.Equal(Path.Combine(f.Repository, "[nowa][1.0.0].vnopack"), saved.Last());
            Close(form);
        }

        [Fact]
        public void RepositoryBrowse_DownloadsApplicationPackAndItsPatch()
        {
            var form = Open();
            var repositories = new RepositoriesPage();
            form.Navigate(repositories);
            Call(new RepositoryControl(repositories, new Repository { FullPath = DefaultRepository.Address }), "LL_Browse_LinkClicked");
            Pump(() => form.CurrentPage is RepositoryContentPreviewPage);
            Pump();
            var item = Field<List<RepositoryItemPreviewControl>>(form.CurrentPage, "m_controls").Single(x => x.RepositoryItem.FullPath.Contains("allaren_app][2019"));
            var target = Directory.CreateDirectory(Path.Combine(f.Root, "pobrane")).FullName;
            WindowCollection.AnswerFileDialog(target);
            Call(item, "B_Download_Click");
            try { Pump(() => Directory.GetFiles(target).Length == 2 && !FileTransferStatus.ActiveStatuses.Any()); }
            catch (Exception e) { throw new Exception(string.Join(",", Directory.GetFiles(target)) + FileTransferStatus.ActiveStatuses.Count(), e); }
            Assert.Equal(new[] { "[allaren_app][2019-07-03__18..00..00].vnopack", "[allaren_app_patch][2019-07-03__18..00..00][1].vnopack" },
                Directory.GetFiles(target).Select(Path.GetFileName).OrderBy(x => x));
            Close(form);
        }

        [Fact]
        public void UninstallPacks_DeletesTheCheckedPack()
        {
            var form = Open();
            f.Repositories(f.LocalIndex);
            var directory = LocalRepositoryManager.Default.GetOrInstalLatest(RepositoryPackType.AllarenTerminal, false, true);
            Assert.True(Directory.Exists(directory));
            var page = new ToolsPage();
            form.Navigate(page);
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.OfType<GarveNia.Forms.Tools.DeinstalPacksForm>().FirstOrDefault();
                if (dialog == null)
                    return;
                timer.Dispose();
                var list = Field<CheckedListBox>(dialog, "CLB_List");
                list.SetItemChecked(list.Items.Cast<LocalRepositoryPack>().ToList().FindIndex(x => x.Name.Type == RepositoryPackType.AllarenTerminal && x.Repository == LocalRepositoryManager.Default), true);
                Call(dialog, "B_Ok_Click");
            };
            timer.Start();
            Call(page, "B_DeinstalPack_Click");
            Pump(() => !Directory.Exists(directory));
            Close(form);
        }

        /// <summary>The processes whose command line names the program, killed after the check.</summary>
        static List<int> Started(string program)
        {
            return Directory.GetDirectories("/proc").Select(Path.GetFileName).Where(x => x.All(char.IsDigit))
                .Where(x => { try { return File.ReadAllText($"/proc/{x}/cmdline").Split('\0').Any(a => a.EndsWith("/" + program)); } catch (IOException) { return false; } })
                .Select(int.Parse).ToList();
        }

        static void Kill(IEnumerable<int> ids)
        {
            foreach (var id in ids)
                try { Process.GetProcessById(id).Kill(); } catch (ArgumentException) { }
        }

        [Fact]
        public void TerminalAndLogViewer_InstallTheirPacksAndStart()
        {
            Kill(Started("vt.exe").Concat(Started("vlv.exe")));
            var form = Open();
            f.Repositories(f.LocalIndex);
            var page = new ToolsPage();
            form.Navigate(page);
            try
            {
                Call(page, "OnTerminal");
                Pump(() => Started("vt.exe").Any());
                Call(page, "OnLogViewer");
                Pump(() => Started("vlv.exe").Any());
                Assert.NotEmpty(Directory.GetFiles(Path.Combine(f.Root, "data"), "vt.exe", SearchOption.AllDirectories));
            }
            finally
            {
                Kill(Started("vt.exe").Concat(Started("vlv.exe")));
                Close(form);
            }
        }

        [Fact]
        public void NewVersionCheck_ShowsItsButtonForNewerStarterInRepositories()
        {
            f.Repositories(f.StarterIndex());
            var form = Open();
            Pump(() => Field<Button>(form, "B_NewVersion").Visible);
            Assert.Equal(RepositoryPackType.GarveNia, ApplicationInfo.CheckForUpdate().PackName.Type);
            Close(form);
        }

        [Fact]
        public void News_ShowsUnreadPacksOfDefaultRepositoryUntilMarkedAsRead()
        {
            var readed = File.Exists(ReadedNewsSet.DefaultDataFileLocation) ? File.ReadAllText(ReadedNewsSet.DefaultDataFileLocation) : null;
            File.Delete(ReadedNewsSet.DefaultDataFileLocation);
            f.Repositories(DefaultRepository.Address);
            try
            {
                var form = Open();
                Pump(() => Field<Button>(form, "B_ChangesInDefaultRepository").Visible);
                Call(form, "B_ChangesInDefaultRepository_Click");
                var page = Assert.IsType<NewsPage>(form.CurrentPage);
                Assert.Equal(new RepositoryItemSet(f.LocalIndex).Items.Count(), page.Items.Count());
                Call(page, "B_MarkAsReaded_Click");
                Assert.Null(form.News);
                Close(form);
                form = Open();
                Pump();
                Pump(() => !Field<bool>(form, "m_lockNews"));
                Assert.False(Field<Button>(form, "B_ChangesInDefaultRepository").Visible);
                Close(form);
            }
            finally
            {
                if (readed != null)
                    File.WriteAllText(ReadedNewsSet.DefaultDataFileLocation, readed);
                else
                    File.Delete(ReadedNewsSet.DefaultDataFileLocation);
            }
        }

        [Fact]
        public void Help_ShowsVersionStartsRemoteHelpAndSendsErrorByMailto()
        {
            var form = Open();
            var page = new HelpPage();
            form.Navigate(page);
            Assert.Contains(ApplicationInfo.ProductVersion, Field<Label>(page, "L_Product").Text);
            // mailto: goes to Process.Start's shell execution; Mono hands it to xdg-open, and without one it fails.
            var error = Record.Exception(() => Call(page, "TSMI_SendError_Click"));
            Assert.True(error == null || error.InnerException is System.ComponentModel.Win32Exception, error?.ToString());
            Close(form);

            var folder = Path.Combine(f.Root, "pomoc");
            var driver = ToolsFixture.Driver(folder, typeof(HelpPage).FullName, "B_RemoteHelp_Click");
            try { Pump(() => Started("TeamViewer.exe").Any(id => File.ReadAllText($"/proc/{id}/cmdline").Contains(folder))); }
            finally
            {
                Kill(Started("TeamViewer.exe"));
                TestPlatform.Stop(driver);
            }
        }

        [Fact]
        public void Update_ExtractsNewerStarterAndLanlaRoMovesItIntoPlace()
        {
            f.Repositories(f.StarterIndex());
            var folder = Path.Combine(f.Root, "stary");
            var driver = ToolsFixture.Driver(folder, typeof(HelpPage).FullName, "B_Update_Click", Path.Combine(f.Root, "data"));
            try
            {
                try { Pump(() => File.Exists(Path.Combine(folder, "aktualizacja.txt")) && File.Exists(Path.Combine(folder, "package.info")), 60); }
                catch (Exception e) { throw new Exception(ToolsFixture.DriverOutput.ToString(), e); }
                Assert.True(driver.WaitForExit(10000), "the starter exits for the update");
                Assert.Equal(File.ReadAllLines(Path.Combine(f.Root, "starter", "package.info")), File.ReadAllLines(Path.Combine(folder, "package.info")));
            }
            finally
            {
                Kill(Started("LanlaRo.exe"));
                TestPlatform.Stop(driver);
            }
        }

        [Fact]
        public void Chrome_LogOnF1_ProgressAbort_Tray_ErrorPage()
        {
            var form = Open();
            var key = typeof(MainForm).GetMethod("ProcessCmdKey", Private);
            key.Invoke(form, new object[] { new Message(), Keys.F1 });
            Assert.IsType<LogViewerPage>(form.CurrentPage);
            key.Invoke(form, new object[] { new Message(), Keys.Escape });
            Assert.IsType<LoginPage>(form.CurrentPage);

            // The job's progress, made on the window's thread so its events need no cross-thread Invoke.
            using (var progress = new ProgressState(-1, "Pobieranie", true))
            {
                Pump(() => Field<Button>(form, "B_ProcessAbort").Visible && form.State?.Text == "Pobieranie");
                Call(form, "B_ProcessAbort_Click");
                Assert.True(progress.CancellationPending);
            }
            Pump(() => !Field<Button>(form, "B_ProcessAbort").Visible);

            GarveNia.Settings.ApplicationUserConfig.Config.NotUseTrayMode = false;
            Call(form, "RefreshTray");
            Assert.True(Field<NotifyIcon>(form, "NI_NotifyIcon").Visible);
            form.Hide();
            Call(form, "TSMI_ShowApplication_Click");
            Assert.True(form.Visible);

            var program = typeof(GarveNia.Program).GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static);
            program.Invoke(null, new object[] { null, new System.Threading.ThreadExceptionEventArgs(new InvalidOperationException("Błąd testowy")) });
            var page = Assert.IsType<ErrorPage>(form.CurrentPage);
            Assert.True(Field<Button>(page, "B_SendError").Visible);
            Close(form);
        }

        [Fact]
        public void DynDNS_ShowsAddressesAndUnlocksAndLocksThroughTheService()
        {
            int port = TestPlatform.FreePort();
            var server = TestPlatform.WaitForPort(Process.Start(new ProcessStartInfo("/usr/bin/python3",
                $"\"{Path.GetFullPath(Path.Combine(ToolsFixture.Bin, "../../../../stubs/DynDNS/dyndns.py"))}\" {port}") { UseShellExecute = false }), port);
            Environment.SetEnvironmentVariable("GARVENIA_IPECHO", $"http://127.0.0.1:{port}/plain");
            // DynDNS.Instance reads GARVENIA_DYNDNS once; other tests may have read it unset already.
            var dyndns = typeof(DynDNS).GetConstructor(Private, null, new[] { typeof(string) }, null)
                .Invoke(new object[] { $"http://user:pass@127.0.0.1:{port}/nic/update?hostname=localhost" });
            typeof(DynDNS).GetField("<Instance>k__BackingField", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, dyndns);
            var record = $"http://127.0.0.1:{port}/nic/record?hostname=localhost";
            try
            {
                var form = Open();
                var page = new DynDNSPage();
                form.Navigate(page);
                Pump(() => Field<Control>(page, "TB_MyIP").Text != "");
                Assert.Equal("127.0.0.1", Field<Control>(page, "TB_MyIP").Text);
                Assert.Equal("127.0.0.1", Field<Control>(page, "TB_DynDNS").Text);
                Call(page, "B_Unlock_Click");
                Pump(() => new System.Net.WebClient().DownloadString(record) == "127.0.0.1");
                Call(page, "B_Lock_Click");
                Pump(() => new System.Net.WebClient().DownloadString(record) == "0.0.0.0");
                Close(form);
            }
            finally
            {
                Environment.SetEnvironmentVariable("GARVENIA_IPECHO", null);
                TestPlatform.Stop(server);
            }
        }
    }
}
