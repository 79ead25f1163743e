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
        /// Nazwa programu procesu; dla programu .NET uruchomionego pod Mono (proces mono-sgen) nazwa
        /// jego pliku .exe z /proc/&lt;pid&gt;/cmdline.
        /// </summary>
        public static string GetProgramName(this Process process)
        {
            try
            {
                string name = process.ProcessName, cmdline = "/proc/" + process.Id + "/cmdline";
                if (!name.StartsWith("mono") || !File.Exists(cmdline))
                    return name;
                string exe = File.ReadAllText(cmdline).Split('\0').Skip(1).FirstOrDefault(x => !x.StartsWith("-"));
                return string.IsNullOrEmpty(exe) ? name : Path.GetFileNameWithoutExtension(exe);
            }
            catch (Exception e) when (e is IOException || e is InvalidOperationException)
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
