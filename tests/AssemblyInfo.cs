using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarveNia.Forms;

// The starter's classes share one user profile (registry, data folder) and WinForms state: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Allaren.Tests
{
    /// <summary>
    /// The window tests. Each test runs on a thread of its own, and a window's pages left by navigation are not
    /// its controls: after each test every page its windows showed is disposed, then the windows on the test's own
    /// thread (under Mono a window disposed from another thread keeps its handle), and the starter's static events
    /// (the log, new progress, file transfers) lose their subscribers: an Invoke on a finished test's thread would
    /// block the next test's Logger.Log or ProgressState for ever. The login page's process list polls on a timer,
    /// on the thread that made it: a login page left alive by each test piled up timers that scanned /proc on the
    /// next tests' threads (xunit reuses them) until a timer pass outlasted the interval and the posted
    /// completions of a page never ran.
    /// </summary>
    [Xunit.CollectionDefinition("Window"), CloseWindows]
    public class WindowCollection
    {
        static readonly List<MainForm> s_windows = new List<MainForm>();

        /// <summary>
        /// The main window as the program opens it, on the controller's home page; its pages go with the test.
        /// The handle comes first: a page load that brings the window forward (BeginInvoke) needs it.
        /// Mono's WinForms posts every window's completions (BackgroundWorker, ThreadManager.RunAfter) to one control
        /// made on the first thread that used it; a test on another thread would never see them, so that control is
        /// made again on this test's thread.
        /// With a Load handler the window opens as the program opens it (Program.RunUI): the handler is on Load and Show
        /// makes the handle, so under Mono the window learns its thread only after Load.
        /// </summary>
        public static MainForm Open(Controller controller, System.EventHandler load = null)
        {
            var marshal = new Control();
            marshal.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, marshal);
            GarveNia.ProgramCore.PrepareSettings();
            var form = new MainForm();
            s_windows.Add(form);
            MainForm.Instance = form;
            if (load != null)
                form.Load += load;
            else
                Xunit.Assert.NotEqual(System.IntPtr.Zero, form.Handle);
            form.Controller = controller;
            form.Show();
            return form;
        }

        /// <summary>Answers the next file or folder dialog (Mono's own dialog forms) with the path, as a person would.</summary>
        public static void AnswerFileDialog(string path)
        {
            const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
            // Mono's dialog starts in the desktop folder when given none, and refuses any name while it is missing.
            System.IO.Directory.CreateDirectory(System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory));
            var timer = new Timer { Interval = 300 };
            Form answered = null;
            timer.Tick += (s, e) =>
            {
                // The same dialog is answered again on every tick until it has closed.
                var form = answered ?? Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.GetType().Name == "DialogForm" && x.Visible);
                if (form == null)
                    return;
                if (answered != null && !form.Visible)
                {
                    timer.Dispose();
                    return;
                }
                answered = form;
                var dialog = form.GetType().GetField("owner", Private).GetValue(form);
                if (dialog is FolderBrowserDialog folder)
                {
                    folder.SelectedPath = path;
                    ((Button)typeof(FolderBrowserDialog).GetField("okButton", Private).GetValue(folder)).PerformClick();
                    return;
                }
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", Private).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", Private).GetValue(dialog)).PerformClick();
            };
            timer.Start();
        }

        class CloseWindowsAttribute : Xunit.Sdk.BeforeAfterTestAttribute
        {
            public override void After(MethodInfo methodUnderTest)
            {
                const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
                foreach (var form in s_windows)
                {
                    // The cached pages and every page the window showed (its history holds the controller's login
                    // page and the pages the tests made).
                    var pages = (List<Page>)typeof(Navigator).GetField("m_pages", Private).GetValue(form);
                    var history = (Stack<Page>)typeof(Navigator).GetField("m_history", Private).GetValue(form);
                    foreach (var page in pages.Concat(history).Distinct().ToList())
                        page.Dispose();
                    form.Dispose();
                }
                s_windows.Clear();
                foreach (var (type, name) in new[] { (typeof(GarveNia.Logger), "OnMessage"), (typeof(GarveNia.ProgressState), "ProcessCreated"),
                    (typeof(GarveNia.FileTransferStatus), "BeginTransfer"), (typeof(GarveNia.FileTransferStatus), "FinishTransfer") })
                    type.GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }
    }
}
