using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace GarveNia
{
    public static class ProcessExtensions
    {
        /// <summary>
        /// Wiersz poleceń procesu: "plik" argumenty. Dla procesów uruchomionych przez ten program
        /// z ich StartInfo, dla pozostałych z /proc/&lt;pid&gt;/cmdline (Linux); null, gdy nieznany.
        /// </summary>
        public static string GetCommandLine(this Process process)
        {
            ProcessStartInfo startInfo = process.StartInfo;
            if (!string.IsNullOrEmpty(startInfo.FileName))
                return ("\"" + startInfo.FileName + "\" " + startInfo.Arguments).TrimEnd();

            string cmdline = "/proc/" + process.Id + "/cmdline";
            if (!File.Exists(cmdline))
                return null;

            // The arguments are separated and ended by NUL characters.
            string[] parts = File.ReadAllText(cmdline).Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
            return string.Join(" ", parts.Select((x, i) => i == 0 || x.Contains(" ") ? "\"" + x + "\"" : x));
        }

        /// <summary>
        /// Plik programu procesu z /proc/&lt;pid&gt;/cmdline; dla programu .NET uruchomionego pod Mono
        /// (proces mono-sgen) jego plik .exe. Null, gdy proces się zakończył.
        /// </summary>
        public static string GetProgramFile(int processId)
        {
            try
            {
                string[] args = File.ReadAllText("/proc/" + processId + "/cmdline").Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries);
                return Path.GetFileName(args[0]).StartsWith("mono") ? args.Skip(1).FirstOrDefault(x => !x.StartsWith("-")) ?? args[0] : args[0];
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is IndexOutOfRangeException)
            {
                return null;
            }
        }

        /// <summary>
        /// Czas startu procesu, ten sam w każdym procesie, który go odczyta: na Linuksie z taktów startu
        /// z /proc/&lt;pid&gt;/stat i btime z /proc/stat, gdzie indziej Process.StartTime.
        /// </summary>
        public static DateTime GetStartTime(this Process process)
        {
            string stat = "/proc/" + process.Id + "/stat";
            if (!File.Exists(stat))
                return process.StartTime;

            // The fields after the program name in parentheses begin with the 3rd; the 22nd is the
            // start in clock ticks (USER_HZ, 100 a second) after boot, btime the boot in Unix seconds.
            string line = File.ReadAllText(stat);
            long ticks = long.Parse(line.Substring(line.LastIndexOf(')') + 2).Split(' ')[19]);
            long boot = long.Parse(File.ReadLines("/proc/stat").First(x => x.StartsWith("btime ")).Substring(6));
            return DateTimeOffset.FromUnixTimeSeconds(boot).AddTicks(ticks * (TimeSpan.TicksPerSecond / 100)).LocalDateTime;
        }

        /// <summary>
        /// Otwiera adres (strona, mailto:) w programie systemu; na Linuksie przez xdg-open, bo Mono
        /// nie przekazuje już takiego adresu programowi pulpitu.
        /// </summary>
        public static void OpenAddress(string address)
        {
            Process.Start(Environment.OSVersion.Platform == PlatformID.Unix
                ? new ProcessStartInfo("xdg-open", "\"" + address + "\"") { UseShellExecute = false }
                : new ProcessStartInfo(address) { UseShellExecute = true });
        }

        /// <summary>
        /// Nazwa programu procesu; dla programu .NET uruchomionego pod Mono nazwa jego pliku .exe.
        /// </summary>
        public static string GetProgramName(this Process process)
        {
            try
            {
                string file = process.ProcessName.StartsWith("mono") ? GetProgramFile(process.Id) : null;
                return file == null ? process.ProcessName : Path.GetFileNameWithoutExtension(file);
            }
            catch (InvalidOperationException)
            {
                // The process has ended.
                return null;
            }
        }

        /// <summary>
        /// Czy proces jest 64-bitowy. Bitowość innych procesów przyjmowana jest po systemie.
        /// </summary>
        public static bool Is64Bit(this Process process)
        {
            return process.Id == Process.GetCurrentProcess().Id ? Environment.Is64BitProcess : Environment.Is64BitOperatingSystem;
        }
    }
}
