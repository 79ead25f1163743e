// Stand-in for the tools the starter launches besides the Allaren application:
//   Apps\MiniDumper.exe / Apps\MiniDumper64.exe -accepteula -ma|-mm <pid> [file]: writes a small dump file naming the
//     process (default <name>_<yyMMdd_HHmmss>.dmp in the working directory, the starter's Dumps folder);
//   vt.exe [--pid <pid>]: the Allaren terminal, connects to the session pipe of that process and shows its answer;
//   vlv.exe [-session:<session directory>]: the Allaren log viewer, shows the session details and log.
// Both viewers then stay open until closed.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using TBS.Diagnostics;

namespace AllarenApp
{
    static class Narzedzia
    {
        public static int Zrzut(string[] args)
        {
            var reszta = args.Where(x => !x.StartsWith("-")).ToArray();
            if (reszta.Length == 0 || !int.TryParse(reszta[0], out var pid))
                throw new BladAplikacji(BladAplikacji.KodArgumentow, "Użycie: MiniDumper -accepteula -ma|-mm <pid> [plik]");
            Process proces;
            try
            {
                proces = Process.GetProcessById(pid);
            }
            catch (ArgumentException)
            {
                throw new BladAplikacji(BladAplikacji.KodBledu, $"Brak procesu {pid}.");
            }
            // Pod Mono nazwą procesu programu .NET jest "mono"; nazwę programu daje jego plik .exe w linii poleceń.
            var plikLinii = $"/proc/{pid}/cmdline";
            var linia = File.Exists(plikLinii) ? File.ReadAllText(plikLinii).Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries) : new string[0];
            var program = linia.FirstOrDefault(x => x.EndsWith(".exe", StringComparison.OrdinalIgnoreCase));
            var nazwa = program != null ? Path.GetFileNameWithoutExtension(program) : proces.ProcessName;
            var plik = reszta.Length > 1 ? reszta[1] : $"{nazwa}_{DateTime.Now:yyMMdd_HHmmss}.dmp";
            File.WriteAllLines(plik, new[]
            {
                "MiniDumper (zastępnik): " + (args.Contains("-ma") ? "zrzut pełny (-ma)" : "zrzut minimalny (-mm)"),
                "PID=" + pid,
                "Proces=" + nazwa,
                "Linia poleceń=" + string.Join(" ", linia),
                "Czas=" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"),
            });
            Console.WriteLine("Zapisano zrzut " + Path.GetFullPath(plik));
            return 0;
        }

        public static int Terminal(string[] args)
        {
            int i = Array.IndexOf(args, "--pid");
            var sesja = i >= 0 && i + 1 < args.Length ? Sesje().FirstOrDefault(x => x.EndsWith(" " + args[i + 1])) : null;
            Console.WriteLine("Allaren Terminal (zastępnik)");
            if (sesja == null)
                Console.WriteLine(i >= 0 ? "Brak sesji procesu " + args[i + 1] + "." : "Sesje: " + Environment.NewLine + string.Join(Environment.NewLine, Sesje()));
            else
                using (var potok = new NamedPipeClientStream(".", Sesja.PrefiksPotoku + Path.GetFileName(sesja).Split(' ')[2], PipeDirection.In))
                {
                    potok.Connect(5000);
                    Console.WriteLine(new StreamReader(potok).ReadToEnd());
                }
            Program.Czekaj();
            return 0;
        }

        public static int PodgladLogow(string[] args)
        {
            Console.WriteLine("Allaren Log Viewer (zastępnik)");
            if (new CommandLineArgumentCollection(args, false).TryGetFirstValue("session", out var sesja) && Directory.Exists(sesja))
                foreach (var plik in new[] { Sesja.PlikInformacji, Sesja.PlikLogu }.Select(x => Path.Combine(sesja, x)).Where(File.Exists))
                    Console.WriteLine($"--- {plik}{Environment.NewLine}{File.ReadAllText(plik)}");
            else
                Console.WriteLine("Sesje: " + Environment.NewLine + string.Join(Environment.NewLine, Sesje()));
            Program.Czekaj();
            return 0;
        }

        /// <summary>Katalogi sesji, najnowsze pierwsze.</summary>
        static string[] Sesje() => Directory.Exists(Sesja.KatalogSesji)
            ? Directory.GetDirectories(Sesja.KatalogSesji).SelectMany(Directory.GetDirectories).OrderByDescending(Directory.GetCreationTime).ToArray()
            : new string[0];
    }
}
