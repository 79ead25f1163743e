using System.Collections.Generic;
using System.Reflection;
using GarveNia.Forms;

// The starter's classes share one user profile (registry, data folder) and WinForms state: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Allaren.Tests
{
    /// <summary>
    /// The window tests. Each test runs on a thread of its own, and a window's pages left by navigation are not
    /// its controls: after each test the pages of its windows are disposed (the login page's process list polls
    /// on a timer) and the log pages stop receiving the starter's log (Invoke on a finished test's thread would
    /// block the next test's Logger.Log for ever).
    /// </summary>
    [Xunit.CollectionDefinition("Window"), CloseWindows]
    public class WindowCollection
    {
        static readonly List<MainForm> s_windows = new List<MainForm>();

        /// <summary>
        /// The main window as the program opens it, on the controller's home page; its pages go with the test.
        /// The handle comes first: a page load that brings the window forward (BeginInvoke) needs it.
        /// </summary>
        public static MainForm Open(Controller controller)
        {
            GarveNia.ProgramCore.PrepareSettings();
            var form = new MainForm();
            s_windows.Add(form);
            MainForm.Instance = form;
            Xunit.Assert.NotEqual(System.IntPtr.Zero, form.Handle);
            form.Controller = controller;
            form.Show();
            return form;
        }

        class CloseWindowsAttribute : Xunit.Sdk.BeforeAfterTestAttribute
        {
            public override void After(MethodInfo methodUnderTest)
            {
                foreach (var form in s_windows)
                    foreach (var page in (List<Page>)typeof(Navigator).GetField("m_pages", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form))
                        page.Dispose();
                s_windows.Clear();
                typeof(GarveNia.Logger).GetField("OnMessage", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
        }
    }
}
