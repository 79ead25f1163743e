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
                item.FullPath = Http + "/" + Uri.EscapeDataString(Path.GetFileName(pack.FullPath));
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

        static void Pump(Func<bool> until = null, int seconds = 60)
        {
            var end = DateTime.Now.AddSeconds(until == null ? 0.4 : seconds);
            do
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            } while (DateTime.Now < end && (until == null || !until()));
            Assert.True(until == null || until(), "timeout");
        }

        MainForm Open(Controller controller = null)
        {
            ProgramCore.PrepareSettings();
            var form = new MainForm { Controller = controller ?? new StandardController() };
            MainForm.Instance = form;
            form.Show();
            Pump();
            return form;
        }

        static void Close(MainForm form)
        {
            MainForm.Instance = null;
            form.Dispose();
        }

        /// <summary>Runs a private event handler of a page or control as its button or link would.</summary>
        static void Call(object target, string handler)
        {
            var method = target.GetType().GetMethod(handler, Private);
            var args = method.GetParameters()[1].ParameterType == typeof(LinkLabelLinkClickedEventArgs) ? new LinkLabelLinkClickedEventArgs(null) : EventArgs.Empty;
            method.Invoke(target, new object[] { null, args });
        }

        static T Field<T>(object target, string name) => (T)target.GetType().GetField(name, Private).GetValue(target);

        /// <summary>Answers the next file or folder dialog (Mono's own dialog forms) with the path, as a person would.</summary>
        static void Answer(string path)
        {
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm");
                if (form == null)
                    return;
                timer.Dispose();
                var dialog = form.GetType().GetField("owner", Private).GetValue(form);
                if (dialog is FolderBrowserDialog folder)
                {
                    folder.SelectedPath = path;
                    Field<Button>(folder, "okButton").PerformClick();
                    return;
                }
                typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog).GetType().GetProperty("Text").SetValue(typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog), path);
                ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
            };
            timer.Start();
        }

        [Fact]
        public void Repositories_AddNewExistingHttpAndDefault_MovePriorityAndSave()
        {
            f.Repositories();
            var form = Open();
            var page = new RepositoriesPage();
            form.Navigate(page);
            Pump();
            var created = Path.Combine(f.Root, "nowe.vnorep");
            Answer(created);
            Call(page, "TMSI_NewRepository_Click");
            Answer(f.LocalIndex);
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
    }
}
