/*
 * Lists live application sessions from folders under the roaming application data directory at
 * Allaren\Sessions\<profile>\<session>, keeping only folders whose path contains the suffix of a
 * pipe file in the temp directory. TryCreate parses each folder name into start time, session GUID
 * and process id. Database, mode and version come lazily from a key=value session.info file, and
 * live process data is attached only by LoadProcessDetails. GetSessions drops sessions without
 * database details and sorts the rest.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;

namespace GarveNia
{
    public class AllarenSessionInfo
    {
        private const string SessionInfoFileName = "session.info";
        /// <summary>
        /// Filled on the first read of Details and never refreshed. It is empty when session.info
        /// is missing or unreadable.
        /// </summary>
        private Dictionary<string, string> _details;
        private bool _processDetailsLoaded;
        public string SessionPath { get; private set; }
        public Guid SessionId { get; private set; }
        public int ProcessId { get; private set; }
        public string ProfileName { get; private set; }
        public DateTime StartDateTime { get; private set; }
        public TimeSpan Duration => DateTime.Now - StartDateTime;
        public IntPtr MainWindowHandle { get; private set; }
        public Process Process { get; private set; }
        /// <summary>
        /// False before LoadProcessDetails sets Process as well as after the process exits, because
        /// null?.HasExited is null, which is not false.
        /// </summary>
        public bool IsRunning => Process?.HasExited == false;
        public string MainWindowCaption { get; private set; }
        public string ProcessPath { get; set; }
        public string ProcessDirectory { get; set; }
        public string CommandLine { get; private set; }
        private Dictionary<string, string> Details => _details ??= LoadDetails();
        private bool HasDetails => DatabaseAddress != null && DatabaseName != null;

        /// <summary>
        /// Sessions on this database sort after all others in GetSessions.
        /// </summary>
        internal bool IsManufacturerDatabase => DatabaseName == "zendelor_serwer";

        public string DatabaseAddress => Details.TryGetValue("Database Address", out var r) ? r : null;
        public string DatabaseName => Details.TryGetValue("Database Name", out var r) ? r : null;
        public string Mode => Details.TryGetValue("App Mode", out var r) ? r : null;
        public string Version => Details.TryGetValue("Version", out var r) ? r : null;
        public string Patch => Details.TryGetValue("Patch", out var r) ? r : null;
        public string ShortVersionWithPatch
        {
            get
            {
                // The range drops the last nine characters of Version and throws if Version is
                // shorter than that. Only a Patch of exactly "0" omits the patch part, so a
                // missing Patch still appends " p. " with nothing after it.
                var r = "v. " + Version?[0..^9];
                if (Patch != "0")
                    r += " p. " + Patch;
                return r;
            }
        }

        public string ProfileNameWithMode
        {
            get
            {
                var mode = Mode?.ToUpper();
                // Because Mode is upper-cased, "normal" also shows the bare profile name. A
                // missing Mode gives the name followed by " - ".
                return mode == "NORMAL" ? ProfileName : ProfileName + " - " + mode;
            }
        }

        internal string TerminalPipeName => $"allaren_terminal_{SessionId:N}";

        /// <summary>
        /// GetProcessById throws outside the try when no process has that id. A failure while
        /// reading the window, module or command line is printed and rethrown. The flag then stays
        /// false, so a later call retries, although properties read earlier may already be set.
        /// </summary>
        public void LoadProcessDetails()
        {
            if (_processDetailsLoaded)
                return;
            var process = Process.GetProcessById(ProcessId);
            try
            {
                MainWindowHandle = process.MainWindowHandle;
                MainWindowCaption = process.MainWindowTitle;
                ProcessPath = process.MainModule.FileName;
                ProcessDirectory = Path.GetDirectoryName(ProcessPath);
                CommandLine = process.GetCommandLine();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
            this.Process = process;
            _processDetailsLoaded = true;
        }

        /// <summary>
        /// Splits each line at its first '=' and trims both sides, so "Database Name = a=b" gives
        /// key "Database Name" and value "a=b". Lines without '=' are skipped, a repeated key keeps
        /// its last value, and a read error leaves the map empty.
        /// </summary>
        private Dictionary<string, string> LoadDetails()
        {
            var dataMap = new Dictionary<string, string>();
            try
            {
                var fileName = Path.Combine(SessionPath, SessionInfoFileName);
                if (File.Exists(fileName))
                    ReadLines(fileName);
            }
            catch
            {
                // ignored
            }
            return dataMap;

            void ReadLines(string fileName)
            {
                var lines = File.ReadAllLines(fileName);
                foreach (var x in lines)
                {
                    if (string.IsNullOrWhiteSpace(x))
                        continue;
                    var ix = x.IndexOf('=');
                    if (ix >= 0)
                        dataMap[x.Substring(0, ix).Trim()] = x.Substring(ix + 1).Trim();
                }
            }
        }

        public override string ToString() => ToString(true, true, true);
        public string ToString(bool withDuration, bool withDatabase, bool withVersion)
        {
            var d = Duration;
            // Casting TotalHours keeps hours past one day, so 26 h 5 min 3 s prints as 26:05:03.
            string durationText = $"{(int)d.TotalHours:00}:{d.Minutes:00}:{d.Seconds:00}";
            string mode = Mode?.ToUpper();
            if (mode == "NORMAL")
                mode = null;
            var parts = new[]
                {
                    ProcessId.ToString(),
                    (withDuration ? durationText : null),
                    ProfileName,
                    (withDatabase ? DatabaseAddress + "/" + DatabaseName : null),
                    mode,
                    (withVersion ? ShortVersionWithPatch : null),
                };
            return string.Join(" - ", parts.Where(x => !string.IsNullOrEmpty(x)));
        }

        public static IList<AllarenSessionInfo> GetSessions()
        {
            var r1 = GetSessionsCore();
            // Ordering by a bool puts false first, so sessions not on the manufacturer database
            // come first, and each group is sorted newest first.
            var r2 = r1.OrderBy(x => x.IsManufacturerDatabase).ThenByDescending(x => x.StartDateTime);
            return r2.ToList();
        }

        /// <summary>
        /// Runs lazily, so the pipe scan and the folder reads happen on enumeration, which is also
        /// where a missing Sessions folder throws.
        /// </summary>
        private static IEnumerable<AllarenSessionInfo> GetSessionsCore()
        {
            var sessionDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allaren", "Sessions");
            var pipes = GetSessionsWithOpenPipe();
            foreach (var databaseDir in Directory.GetDirectories(sessionDir))
                foreach (var sessionDirectory in Directory.GetDirectories(databaseDir))
                {
                    if (pipes.Any(x => sessionDirectory.Contains(x)))
                    {
                        var s = TryCreate(sessionDirectory);
                        if (s != null && s.HasDetails)
                            yield return s;
                    }
                }
        }

        private static ICollection<string> GetSessionsWithOpenPipe()
        {
            var a1 = Directory.GetFiles(Path.GetTempPath(), "CoreFxPipe_allaren_terminal_*"); // Mono: the pipes are sockets in TEMP.
            // Keeps only the suffix after "allaren_terminal_", i.e. the session GUID in "N" format.
            var a2 = a1.Select(x => Path.GetFileName(x)["CoreFxPipe_allaren_terminal_".Length..]).ToHashSet();
            return a2;
        }

        /// <summary>
        /// The folder name needs at least four space-separated tokens: date, time with '-' in place
        /// of ':', session GUID and process id, with any further tokens ignored. For "D 10-20-30 G
        /// 1234" the time reads 10:20:30 and the PID is 1234. Any parse failure returns null.
        /// </summary>
        private static AllarenSessionInfo TryCreate(string path)
        {
            var list = Path.GetFileName(path).Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (list.Length < 4)
                return null;
            var dateTimeText = list[0] + " " + list[1].Replace('-', ':');
            var sessionIdText = list[2];
            var processIdText = list[3];
            var profileName = Path.GetFileName(Path.GetDirectoryName(path));
            if (!DateTime.TryParse(dateTimeText, out var dateTime))
                return null;
            if (!Guid.TryParse(sessionIdText, out var sessionId))
                return null;
            if (!int.TryParse(processIdText, out var processId))
                return null;
            return new AllarenSessionInfo
            {
                SessionPath = path,
                ProcessId = processId,
                SessionId = sessionId,
                StartDateTime = dateTime,
                ProfileName = profileName,
            };
        }
    }
}
