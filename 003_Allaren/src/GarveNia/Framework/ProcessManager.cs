using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace GarveNia
{
    /// <summary>
    /// Procesy i ich okna. Bez user32 można aktywować tylko okna należące do tego procesu; okna
    /// innych procesów są pomijane.
    /// </summary>
    public static class ProcessManager
    {
        /// <summary>
        /// Przywraca i aktywuje główne okno startera (także ukryte w zasobniku).
        /// </summary>
        public static void BringToForegroundWindow()
        {
            Form form = Forms.MainForm.Instance ?? Application.OpenForms.Cast<Form>().FirstOrDefault();
            if (form != null)
                Activate(form);
        }

        public static void BringToForegroundWindow(IntPtr hWnd)
        {
            // Control.FromHandle finds only windows of this process; zero or a foreign handle
            // gives null.
            if (hWnd != IntPtr.Zero && Control.FromHandle(hWnd) is Form form)
                Activate(form);
        }

        public static void BringToForegroundWindow(Process process)
        {
            BringToForegroundWindow(process, null);
        }

        /// <param name="windowTitle">Tytuł okna, które ma zostać aktywowane; null oznacza okno główne.</param>
        public static void BringToForegroundWindow(Process process, string windowTitle)
        {
            process.Refresh();
            if (windowTitle == null || process.MainWindowTitle == windowTitle)
                BringToForegroundWindow(process.MainWindowHandle);
        }

        /// <summary>
        /// Procesy o podanej nazwie uruchomione w bieżącej sesji użytkownika.
        /// </summary>
        public static List<Process> GetProcessesForThisSession(string processName)
        {
            int sessionId = Process.GetCurrentProcess().SessionId;
            return Process.GetProcesses().Where(x => x.GetProgramName() == processName && IsInSession(x, sessionId)).ToList();
        }

        public static bool IsRunning(Process process)
        {
            try
            {
                return !process.HasExited;
            }
            catch (Win32Exception)
            {
                // No right to query the exit state: the process counts as running while its id
                // still exists.
                return Process.GetProcesses().Any(x => x.Id == process.Id);
            }
            catch (InvalidOperationException)
            {
                return false;
            }
        }

        private static bool IsInSession(Process process, int sessionId)
        {
            try
            {
                return process.SessionId == sessionId;
            }
            catch (InvalidOperationException)
            {
                // The process ended between listing and the query.
                return false;
            }
        }

        private static void Activate(Form form)
        {
            if (form.InvokeRequired)
            {
                form.Invoke(new Action<Form>(Activate), form);
                return;
            }

            form.Show();
            if (form.WindowState == FormWindowState.Minimized)
                form.WindowState = FormWindowState.Normal;
            form.Activate();
        }
    }
}
