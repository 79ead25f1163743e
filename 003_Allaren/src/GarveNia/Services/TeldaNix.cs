/*
 * Base for services run by a starter program. Derived classes supply names, icon, start mode and
 * their work in ExecuteCore, while the base records the running thread and manages a Windows
 * service registration through the sc tool. Whether the service is registered or running is found
 * by starting sc query and parsing its STATE line. Both answers are cached until a command made
 * through RunScCommand clears them and raises WindowsServiceChanged. Registration asks the user
 * for the Windows password, escapes it, creates an auto-start service that launches the starter
 * with this CodeName, and starts it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TBS.Threading;
using GarveNia.Forms;
using GarveNia.Forms.Tools;
using GarveNia.Settings;
using System.Diagnostics;
using GarveNia.Resources;

namespace GarveNia.Services
{
    /// <summary>
    /// Klasa bazowa usług uruchamianych poprzez AllarenStarter.
    /// </summary>
    public abstract class TeldaNix : SmartTaskBase
    {
        #region Fields

        /// <summary>
        /// Cached sc query results; null means not yet queried, or cleared after a change.
        /// </summary>
        private bool? _isWindowsService;
        private bool? _isWindowsServiceRunning;

        #endregion Fields

        #region Properties

        public abstract string CodeName { get; }

        public abstract string DisplayName { get; }

        public abstract Image Icon { get; }

        public abstract bool AutoStart { get; }

        public string WindowsServiceName
        {
            get
            {
                // The Windows service name is built from CodeName alone, so a different CodeName
                // points to a different registered service.
                return $"AllarenErp{CodeName}";
            }
        }

        public string WindowsServiceDisplayName
        {
            get
            {
                return $"Allaren ERP - {CodeName} Service";
            }
        }

        public bool IsWindowsService
        {
            get
            {
                if (!_isWindowsService.HasValue)
                    _isWindowsService = GetIsWindowsService();
                return _isWindowsService.Value;
            }
        }

        public bool IsWindowsServiceRunning
        {
            get
            {
                if (!_isWindowsServiceRunning.HasValue)
                    _isWindowsServiceRunning = GetIsWindowsServiceRunning();
                return _isWindowsServiceRunning.Value;
            }
        }

        public static List<Process> StartedProcesses { get; } = new List<Process>();

        /// <summary>
        /// Managed id of the thread running ExecuteCore, or 0 while it is not running.
        /// </summary>
        public int ThreadId { get; private set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Sealed so that derived classes put their work in ExecuteCore. The finally resets
        /// ThreadId even when ExecuteCore throws.
        /// </summary>
        protected sealed override void Execute()
        {
            ThreadId = Thread.CurrentThread.ManagedThreadId;
            try
            {
                ExecuteCore();
            }
            finally
            {
                ThreadId = 0;
            }
        }

        protected abstract void ExecuteCore();

        private bool GetIsWindowsService()
        {
            return QueryWindowsService() != null;
        }

        private bool GetIsWindowsServiceRunning()
        {
            var status = QueryWindowsService();
            if (status != null)
            {
                // StartPending and ContinuePending also count as running, so a service that is
                // still starting up is reported as running.
                return (status == ServiceControllerStatus.Running
                    || status == ServiceControllerStatus.StartPending
                    || status == ServiceControllerStatus.ContinuePending);
            }

            return false;
        }

        /// <summary>
        /// The service's state as `sc query` reports it, or null when it is not registered
        /// (ServiceController cannot list services under Mono).
        /// </summary>
        private ServiceControllerStatus? QueryWindowsService()
        {
            // Output is read to the end before WaitForExit, since waiting first could block once
            // the redirected output pipe fills.
            var process = Process.Start(new ProcessStartInfo("sc", $"query {WindowsServiceName}") { UseShellExecute = false, RedirectStandardOutput = true, CreateNoWindow = true });
            var match = System.Text.RegularExpressions.Regex.Match(process.StandardOutput.ReadToEnd(), @"STATE\s*:\s*(\d+)");
            process.WaitForExit();
            // A nonzero exit code or output with no STATE line yields null. Otherwise the number
            // after STATE is cast to the status enum, e.g. 4 gives Running.
            return process.ExitCode == 0 && match.Success ? (ServiceControllerStatus)int.Parse(match.Groups[1].Value) : null;
        }

        public void StartWindowsService()
        {
            var command = $"start {WindowsServiceName}";
            RunScCommand(command);
        }

        public void StopWindowsService()
        {
            var command = $"stop {WindowsServiceName}";
            RunScCommand(command);
        }

        public void RegisterToWindowsServices()
        {
            string password;
            using (var passwordForm = new PasswordForm())
            {
                passwordForm.Text = $"Hasło użytkownika windows {Environment.UserName}";

                // Cancelling the password dialog stops here, with no sc call and no change event.
                if (passwordForm.ShowDialog() != DialogResult.OK) return;
                password = EscapeScValue(passwordForm.Password);
            }

            // The registered command runs the starter program and passes this service's CodeName
            // after -s:.
            var cmdPath = $"{ApplicationInfo.TeldaNixAppPath} -s:{CodeName}";

            var command = $"create {WindowsServiceName} " +
                $" binpath= \"{cmdPath}\"" + // C:\Program Files\Allaren\Allaren7\AllarenStarter.exe  -s:ServiceCode
                $" displayname= \"{WindowsServiceDisplayName}\"" + // "Allaren ERP - Service Name"
                $" obj= \".\\{Environment.UserName}\"" +
                $" password= \"{password}\"" + // "password"
                $" start= auto" +
                $" type= share";

            RunScCommand(command);

            // Both the create and the start go through RunScCommand, so WindowsServiceChanged
            // fires twice during registration.
            StartWindowsService();
        }

        /// <summary>
        /// Null or empty is returned as is. Backslashes are collected until a non-backslash char: a
        /// run of n before a quote becomes 2n+1 followed by the quote, a run before any other char
        /// stays n, and a trailing run becomes 2n, because the value is later followed by a closing
        /// quote. For example, a\"b becomes a\\\"b and ab\ becomes ab\\.
        /// </summary>
        private static string EscapeScValue(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;

            var builder = new StringBuilder();
            var backslashes = 0;
            foreach (var ch in value)
            {
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }

                builder.Append('\\', ch == '"' ? backslashes * 2 + 1 : backslashes);
                backslashes = 0;
                builder.Append(ch);
            }
            builder.Append('\\', backslashes * 2);

            return builder.ToString();
        }

        public void UnregisterFromWindowsServices()
        {
            // A running service is stopped first and then deleted.
            if (IsWindowsServiceRunning) StopWindowsService();

            var command = $"delete {WindowsServiceName}";
            RunScCommand(command);
        }

        private void RunScCommand(string command)
        {
            bool successfull;

            // UseShellExecute with the runas verb requests elevation, so output cannot be
            // redirected here and failures only reach the log.
            var processStartInfo = new ProcessStartInfo
            {
                UseShellExecute = true,
                Verb = "runas",
                FileName = "sc",
                Arguments = command,
                CreateNoWindow = true,
            };

            try
            {
                using (var process = Process.Start(processStartInfo))
                {
                    process?.WaitForExit();

                    // Success means exit code 0. An exception from starting the process, such as a
                    // declined elevation prompt, counts as failure.
                    successfull = process.ExitCode == 0;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex);
                successfull = false;
            }

            if (!successfull)
                Logger.Log(LoggerUserMessage.CreateMessage("Operacja zakończona niepowodzeniem."));

            // Raised whatever the outcome, so the cached registration state is queried again after
            // every sc command.
            OnWindowsServiceChanged();
        }

        public abstract Page CreateConfigurationPage();

        #endregion Methods

        #region Events

        public event EventHandler WindowsServiceChanged;

        private void OnWindowsServiceChanged()
        {
            // Clearing both caches makes the next read of IsWindowsService or
            // IsWindowsServiceRunning run sc query again.
            _isWindowsService = null;
            _isWindowsServiceRunning = null;
            WindowsServiceChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion Events
    }
}
