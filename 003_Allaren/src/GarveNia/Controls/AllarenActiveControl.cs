/*
 * A compact tile control for one running application process. The constructor picks an icon by
 * process type, fills the profile and user labels, and starts a one-second timer that refreshes
 * the elapsed run time. It also shows or hides menu items depending on the mode and the process
 * type. The double-click and context-menu handlers all act on the process held in Allaren: they
 * bring its window forward, open a terminal or log viewer for its id, copy its command line, write
 * dumps, restart it or kill it. GetCommandLine splits the command line into executable path and
 * arguments, and both the copy and restart actions use it.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows;
using Point = System.Drawing.Point;
using System.Management;
using System.Security.Cryptography;
using Allaren.Core.Database;
using Allaren.Core.Database.Data;
using GarveNia.Forms;
using GarveNia.Diagnostics;

namespace GarveNia.Controls {
    public partial class AllarenActiveControl : UserControl {

        public AllarenApplication Allaren { get; private set; }

        /// <summary>
        /// A WinForms timer raises Tick on the UI thread, so Timer_Tick can set label text
        /// directly.
        /// </summary>
        private System.Windows.Forms.Timer m_timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Culture passed to TimeSpan formatting in GetProcessTime.
        /// </summary>
        private CultureInfo m_pl;


        public AllarenActiveControl(AllarenApplication app) : base() {
            this.InitializeComponent();
            this.Allaren = app;
            this.m_pl = new CultureInfo("pl-PL");
            // If no type or flag matches, the icon set in the designer stays.
            if (app.AllarenProcessType == AllarenApplicationType.VPhone)
                this.pictureBox1.Image = Resources.Icons.phone_16x16;
            else if (app.AllarenProcessType == AllarenApplicationType.Bot)
                this.pictureBox1.Image = Resources.Icons.map_16x16;
            else if (app.AllarenProcessType == AllarenApplicationType.TaskExecution)
                this.pictureBox1.Image = Resources.Icons.dynamic_16x16;
            else if (app.AllarenProcessWithNewWindow)
                this.pictureBox1.Image = Resources.Icons.allaren_16x16;
            this.L_ProfileName.Text = (app.CurrentProfile != null) ? app.CurrentProfile.Name : "";
            this.L_UserName.Text = (app.CurrentUser != null) ? app.CurrentUser.Login : "";
            this.L_ApplicationTimeStart.Text = this.GetProcessTime();
            // With both labels empty, the icon is centred vertically; at the designer height of 39
            // and an icon height of 16 it moves to y = (39 - 16) / 2 = 11.
            if (String.IsNullOrEmpty(this.L_ProfileName.Text) && String.IsNullOrEmpty(this.L_UserName.Text))
                this.pictureBox1.Location = new Point(5, (this.Height - this.pictureBox1.Height) / 2);
            this.m_timer.Interval = 1000;
            this.m_timer.Tick += new EventHandler(this.Timer_Tick);
            this.m_timer.Enabled = true;

            // Copying the command line and the full dump are offered only in developer or service
            // mode.
            bool isDev = ApplicationInfo.IsDeveloperMode || ApplicationInfo.IsServiceMode;
            this.TSMI_CopyArguments.Visible = isDev;
            this.TSMI_CreateFullDump.Visible = isDev;

            // VPhone processes get no terminal or log viewer items, and the separator after them
            // is hidden as well.
            bool isModern = this.Allaren.AllarenProcessType != AllarenApplicationType.VPhone;
            this.TSMI_OpenTerminal.Visible = isModern;
            this.TSMI_OpenLogViewer.Visible = isModern;
            this.toolStripSeparator2.Visible = isModern;
        }


        /// <summary>
        /// Returns an empty string when no start time is known. The "c" format gives
        /// [d.]hh:mm:ss.fffffff, and cutting at the last '.' drops the fraction, so 1 day 2:03:04.5
        /// becomes "1.02:03:04".
        /// </summary>
        private String GetProcessTime() {
            DateTime? procStart = this.Allaren.AllarenProcessStartTime;
            if (!procStart.HasValue)
                return String.Empty;
            String s = (DateTime.Now - procStart.Value).ToString("c", this.m_pl);
            int num = s.LastIndexOf('.');
            if (num != -1)
                s = s.Substring(0, num);
            return s;
        }


        private void Timer_Tick(Object sender, EventArgs e) {
            this.L_ApplicationTimeStart.Text = this.GetProcessTime();
        }


        /// <summary>
        /// Does nothing if the process is not running. A process whose program name is "vphone" is
        /// located by the window title "Allaren Phone"; afterwards the main form is minimized or
        /// hidden.
        /// </summary>
        private void Control_DoubleClick(Object sender, EventArgs e) {
            if (this.Allaren.IsAllarenRuning) {
                if (this.Allaren.AllarenProcess.GetProgramName() == "vphone")
                    ProcessManager.BringToForegroundWindow(this.Allaren.AllarenProcess, "Allaren Phone");
                else
                    ProcessManager.BringToForegroundWindow(this.Allaren.AllarenProcess);
                MainForm.Instance.MinimizeOrHide();
            }
        }


        private void TSMI_GoToProcess_Click(Object sender, EventArgs e) {
            if (this.Allaren.IsAllarenRuning) {
                ProcessManager.BringToForegroundWindow(this.Allaren.AllarenProcess);
                MainForm.Instance.MinimizeOrHide();
            }
        }


        /// <summary>
        /// Returns silently when there is no process object; the terminal is opened by process id.
        /// </summary>
        private void TSMI_OpenTerminal_Click(Object sender, EventArgs e) {
            Process proc = this.Allaren.AllarenProcess;
            if (proc == null) {
                return;
            }
            ApplicationInfo.Apps.OpenTerminal(proc.Id);
        }


        private void TSMI_OpenLogViewer_Click(Object sender, EventArgs e) {
            Process proc = this.Allaren.AllarenProcess;
            if (proc == null) {
                return;
            }
            int processId = proc.Id;
            // Looks up the session whose ProcessId matches; if none matches, no viewer is opened.
            AllarenSessionInfo session = AllarenSessionInfo.GetSessions().FirstOrDefault(x => (x.ProcessId == processId));
            if (session != null) {
                ApplicationInfo.Apps.OpenLogViewer(session.SessionPath);
            }
        }


        private void TSMI_CopyArguments_Click(Object sender, EventArgs e) {
            Process proc = this.Allaren.AllarenProcess;
            if (proc == null) {
                return;
            }
            // Any exception is swallowed, leaving the clipboard unchanged.
            try {
                (String exePath, String arguments) = GetCommandLine(proc);
                String cmdLine = exePath + " " + arguments;
                if (cmdLine.Length > 0) {
                    Clipboard.SetText(cmdLine);
                }
            }
            catch {
            }
        }


        /// <summary>
        /// The false flag selects the smaller dump; the full-dump handler passes true.
        /// </summary>
        private void TSMI_CreateHeapDump_Click(Object sender, EventArgs e) {
            MiniDumpHelper.Create(this.Allaren.AllarenProcess, false);
        }


        private void TSMI_CreateFullDump_Click(Object sender, EventArgs e) {
            MiniDumpHelper.Create(this.Allaren.AllarenProcess, true);
        }


        private void TSMI_RestartProcess_Click(Object sender, EventArgs e) {
            if (this.Allaren.IsAllarenRuning) {
                if (MessageBox.Show(Resources.Names.QuestionRestartProcess, Resources.Names.Attention, MessageBoxButtons.YesNo) != DialogResult.Yes) {
                    return;
                }
                // The order matters: the command line is read first, then the new process is
                // started and stored in Allaren before SaveProcessInfo runs, and only then is the
                // old process killed. If reading or starting fails, the error is reported and the
                // old process keeps running.
                lock (AllarenApplication.ActiveProcessesLocker) {
                    Process proc = this.Allaren.AllarenProcess;
                    String arguments;
                    String exePath;
                    try {
                        (exePath, arguments) = GetCommandLine(proc);
                    }
                    catch (Exception ex) {
                        MainForm.Instance.HandleError(new UserException(Resources.ExceptionNames.KillProcessException, ex));
                        return;
                    }
                    try {
                        this.Allaren.AllarenProcess = Process.Start(exePath, arguments);
                        AllarenApplication.SaveProcessInfo();
                    }
                    catch (Exception ex) {
                        MainForm.Instance.HandleError(new UserException(Resources.ExceptionNames.KillProcessException, ex));
                        return;
                    }
                    try {
                        // A failed kill is ignored because the replacement is already running and
                        // recorded.
                        proc.Kill();
                    }
                    catch {
                    }
                }
            }
        }


        /// <summary>
        /// Also wired to the B_KillProcess button. The user is asked to confirm, and a failed Kill
        /// is reported through MainForm.HandleError.
        /// </summary>
        private void TSMI_AbortProcess_Click(Object sender, EventArgs e) {
            if (this.Allaren.IsAllarenRuning) {
                if (MessageBox.Show(Resources.Names.QuestionKillProcess, Resources.Names.Attention, MessageBoxButtons.YesNo) != DialogResult.Yes) {
                    return;
                }
                try {
                    this.Allaren.AllarenProcess.Kill();
                }
                catch (Exception ex) {
                    MainForm.Instance.HandleError(new UserException(Resources.ExceptionNames.KillProcessException, ex));
                }
            }
        }


        /// <summary>
        /// Returns (null, null) when no command line is available. When the command line begins
        /// with the quoted executable path, the path and its two quotes are removed: for C:\a\b.exe
        /// (10 chars) and "\"C:\a\b.exe\" -x", Substring(12) leaves " -x", which is trimmed to
        /// "-x".
        /// </summary>
        private static (String exe, String args) GetCommandLine(Process p) {
            String cmdLine = p.GetCommandLine();
            if (cmdLine == null) {
                return (null, null);
            }
            String exePath = GarveNia.Framework.Win32Helper.GetMainModuleFilePath(p.Id);
            String arguments = cmdLine;
            if (arguments.StartsWith($"\"{exePath}\"")) {
                arguments = arguments.Substring(exePath.Length + 2);
            }
            return (exePath, arguments.Trim());
        }
    }

}
