/*
 * Shows a small topmost progress window while an update moves every file from one directory tree
 * into another. On load, a background worker polls the process list until no Allaren process
 * remains, killing the first match when it lingers. It then lists all files under
 * Program.SourceDirectory before moving any, so the bar's maximum is known, and moves each into
 * Program.DestinationDirectory. UI updates go through Invoke because the moves run on the worker
 * thread. The true or false result is shown in a message box and the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LanlaRo
{
    public class MainForm : Form
    {
        /// <summary>
        /// Maps one source folder to its target folder; GetAllFilesToCopy keeps these on its
        /// traversal stack, and CopyDirectory creates Target before writing files into it.
        /// </summary>
        public class FolderCopy
        {
            public string Source
            {
                get;
                private set;
            }
            public string Target
            {
                get;
                private set;
            }
            public FolderCopy(string source, string target)
            {
                Source = source;
                Target = target;
            }
        }

        /// <summary>
        /// One planned move: full source path, full target path, and the folder pair whose Target
        /// must exist first.
        /// </summary>
        public class FileCopy
        {
            public FolderCopy Folder
            {
                get;
                private set;
            }
            public string Source
            {
                get;
                private set;
            }
            public string Target
            {
                get;
                private set;
            }
            public FileCopy(FolderCopy folder, string source, string target)
            {
                Folder = folder;
                Source = source;
                Target = target;
            }
        }

        private IContainer components;
        private ProgressBar PB_Progress;
        /// <summary>
        /// Runs BW_Background_DoWork on a worker thread; RunWorkerCompleted is raised back on the
        /// UI thread.
        /// </summary>
        private BackgroundWorker BW_Background;

        public MainForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The bar stays in marquee mode until CopyDirectory knows how many files there are.
            PB_Progress.Style = ProgressBarStyle.Marquee;
            BW_Background.RunWorkerAsync();
        }

        private void BW_Background_DoWork(object sender, DoWorkEventArgs e)
        {
            bool isRunning = false;
            // Counts polls that still find a match. Starting at 10, cnt-- == 0 first holds on the
            // eleventh such poll (about 1.1 s), killing procs[0]. Resetting to 5 makes each later
            // kill six polls apart.
            int cnt = 10;

            do
            {
                Thread.Sleep(100);
                Process[] procs = Process.GetProcesses().Where(IsAllaren).ToArray();
                // ToArray never returns null, so the loop ends as soon as a poll finds no match.
                isRunning = (procs != null && procs.Length != 0);
                if ( isRunning == true )
                {
                    if ( cnt-- == 0 )
                    {
                        cnt = 5;
                        try
                        {
                            // A failed kill, for example because the process already ended, is
                            // ignored and polling continues.
                            procs[0].Kill();
                        }
                        catch
                        {
                        }
                    }
                }
            }
            while ( isRunning != false );
            try
            {
                // Files are moved only after no "Allaren" process is found, so none of them is
                // still held open by it.
                CopyDirectory(Program.SourceDirectory, Program.DestinationDirectory);

                // The result is true only if every file moved; any exception shows its message and
                // falls through to false.
                e.Result = true;
                return;
            }
            catch (Exception err)
            {
                MessageBox.Show(this, err.Message);
            }
            e.Result = false;
        }

        /// <summary>
        /// Under Mono a .NET program runs as "mono": its name is then the .exe on its command line.
        /// </summary>
        private static bool IsAllaren(Process process)
        {
            try
            {
                // A match is either the exact process name or the first ".exe" entry in the
                // NUL-separated /proc/<id>/cmdline. With no such entry, FirstOrDefault gives null,
                // Path.GetFileName(null) gives null, and the comparison is false.
                return process.ProcessName == "Allaren"
                    || Path.GetFileName(File.ReadAllText("/proc/" + process.Id + "/cmdline").Split('\0').FirstOrDefault(x => x.EndsWith(".exe"))) == "Allaren.exe";
            }
            catch (Exception)
            {
                // Ended meanwhile, or no /proc (Windows).
                return false;
            }
        }

        private void BW_Background_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any result other than a boolean true counts as failure. Either way the user is asked
            // to restart, and Close ends Application.Run.
            MessageBox.Show(((e.Result != null && (e.Result is bool) && (bool)e.Result) ? "Aktualizacja zakończona powodzeniem!" : "Aktualizacja zakończona niepowodzeniem!") + " Proszę ponownie uruchomić program.", "Aktualizacja Programu Allaren Starter", MessageBoxButtons.OK);
            Close();
        }

        public void CopyDirectory(string source, string target)
        {
            IEnumerable<FileCopy> filestocopy = GetAllFilesToCopy(source, target);
            // Invoke blocks the worker until the UI thread has set up the bar.
            Invoke((Action)(() =>
            {
                PB_Progress.Maximum = filestocopy.Count();
                PB_Progress.Value = 0;
                PB_Progress.Style = ProgressBarStyle.Continuous;
            })
            );

            // Each file is copied with overwrite and then deleted, making it a move. Source
            // folders remain. Empty folders are not recreated, since CreateDirectory runs only per
            // file. An exception midway leaves earlier files already moved.
            foreach (FileCopy tocopy in filestocopy)
            {
                Directory.CreateDirectory(tocopy.Folder.Target);
                File.Copy(tocopy.Source, tocopy.Target, true);
                File.Delete(tocopy.Source);

                Invoke((Action)(() =>
                {
                    PB_Progress.Value = PB_Progress.Value+1;
                }));
            }

            // Keeps the full bar on screen for half a second before the completion message.
            Thread.Sleep(500);
        }

        /// <summary>
        /// Walks the tree depth-first with a stack, mapping each subfolder name under its parent's
        /// target. Example: source S with file f and subfolder B plans S/f to T/f, then pops B
        /// mapped to T/B.
        /// </summary>
        public IEnumerable<FileCopy> GetAllFilesToCopy(string source, string target)
        {
            Queue<FileCopy> filestocopy = new Queue<FileCopy>();
            Stack<FolderCopy> foldertreversal = new Stack<FolderCopy>();
            foldertreversal.Push(new FolderCopy(source, target));

            while (foldertreversal.Count > 0)
            {
                FolderCopy folder = foldertreversal.Pop();
                
                foreach (string sfile in Directory.GetFiles(folder.Source))
                {
                    filestocopy.Enqueue(new FileCopy(folder, sfile, Path.Combine(folder.Target, Path.GetFileName(sfile))));
                }

                foreach (string sfolder in Directory.GetDirectories(folder.Source))
                {
                    foldertreversal.Push(new FolderCopy(sfolder, Path.Combine(folder.Target, Path.GetFileName(sfolder))));
                }
            }

            return filestocopy;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// ControlBox is false, so the window has no close button and closes only through
        /// RunWorkerCompleted.
        /// </summary>
        private void InitializeComponent()
        {
            this.PB_Progress = new System.Windows.Forms.ProgressBar();
            this.BW_Background = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // PB_Progress
            // 
            this.PB_Progress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PB_Progress.Location = new System.Drawing.Point(10, 10);
            this.PB_Progress.Name = "PB_Progress";
            this.PB_Progress.Size = new System.Drawing.Size(324, 22);
            this.PB_Progress.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.PB_Progress.TabIndex = 0;
            // 
            // BW_Background
            // 
            this.BW_Background.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW_Background_DoWork);
            this.BW_Background.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW_Background_RunWorkerCompleted);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 42);
            this.ControlBox = false;
            this.Controls.Add(this.PB_Progress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trwa aktualizacja programu, proszę czekać ...";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

    }
}
