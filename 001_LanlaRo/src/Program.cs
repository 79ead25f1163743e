/*
 * Entry point of the updater. It reads the source directory, destination directory and program
 * path that follow the word "update" on the command line. It checks that both directories exist,
 * then runs MainForm, which reads them through these static properties.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LanlaRo
{
    static class Program
    {
        public static string SourceDirectory
        {
            get;
            private set;
        }

        public static string DestinationDirectory
        {
            get;
            private set;
        }

        public static string ProgramPathToStartOnFinish
        {
            get;
            private set;
        }
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            List<string> largs = new List<string>(args);
            // Three arguments must follow "update". Example: {"update","a","b","c"} gives index 0
            // and 0+3=3 < 4, which passes; with only two after it, 3 >= 3 fails.
            int index = largs.IndexOf("update");
            if ( index == -1 || (index+3) >= largs.Count )
            {
                MessageBox.Show("Nieprawidłowe wywołanie aktualizacji!");
                return;
            }

            // largs holds the same items as args, so index is valid here, and each pre-increment
            // reads the next of the three positions.
            SourceDirectory = args[++index];
            DestinationDirectory = args[++index];
            ProgramPathToStartOnFinish = args[++index];

            if ( !Directory.Exists(SourceDirectory) )
            {
                MessageBox.Show(string.Format("Directory \"{0}\" not exists.", SourceDirectory));
                return;
            }

            if ( !Directory.Exists(DestinationDirectory) )
            {
                MessageBox.Show(string.Format("Directory \"{0}\" not exists.", DestinationDirectory));
                return;
            }

            // Any exception escaping the form's message loop is reported in a message box instead
            // of ending the process unhandled.
            try
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
