// Stand-in for the Allaren application (a-mag.exe / Zalledor.App.exe, vphone\vphone.exe, the terminal vt.exe,
// the log viewer vlv.exe) and for the tools next to the starter (Apps\TeamViewer.exe, Apps\MiniDumper(64).exe):
// one console program whose role is taken from its file name (make-packs.sh copies it under those names).
// Exit codes: 0 done, 1 error (database, structure, version), 2 wrong arguments, 3 wrong user or password.
using System;
using System.IO;
using System.Reflection;
using System.Threading;

namespace AllarenApp
{
    /// <summary>
    /// Błąd z kodem wyjścia procesu.
    /// </summary>
    class BladAplikacji : Exception
    {
        public const int KodBledu = 1, KodArgumentow = 2, KodAutoryzacji = 3;

        public int Kod { get; }

        public BladAplikacji(int kod, string message) : base(message)
        {
            Kod = kod;
        }
    }

    static class Program
    {
        /// <summary>Katalog programu (pliki version.info, patch.info).</summary>
        public static string Katalog => AppDomain.CurrentDomain.BaseDirectory;

        static int Main(string[] args)
        {
            try
            {
                switch (Path.GetFileNameWithoutExtension(Assembly.GetEntryAssembly().Location).ToLowerInvariant())
                {
                    case "minidumper":
                    case "minidumper64":
                        return Narzedzia.Zrzut(args);
                    case "teamviewer":
                        Console.WriteLine("TeamViewer (zastępnik): działa do zamknięcia.");
                        Czekaj();
                        return 0;
                    case "vt":
                        return Narzedzia.Terminal(args);
                    case "vlv":
                        return Narzedzia.PodgladLogow(args);
                    case "vphone":
                        return Aplikacja.Telefon(args);
                    default:
                        return Aplikacja.Uruchom(args);
                }
            }
            catch (BladAplikacji e)
            {
                Console.Error.WriteLine(e.Message);
                return e.Kod;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
                return BladAplikacji.KodBledu;
            }
        }

        /// <summary>Program działa do zamknięcia (zabicia procesu lub Ctrl+C).</summary>
        public static void Czekaj() => Thread.Sleep(Timeout.Infinite);
    }
}
