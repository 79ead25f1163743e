// Stand-in for the Allaren application: its session as the starter finds it (AllarenSessionInfo):
// %APPDATA%\Allaren\Sessions\<profile>\<yyyy-MM-dd HH-mm-ss> <session guid N> <pid>\session.info, a log file there,
// and the terminal pipe allaren_terminal_<session guid N>, which answers every client with the session details.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Threading;

namespace AllarenApp
{
    class Sesja
    {
        public const string PlikInformacji = "session.info", PlikLogu = "allaren.log", PrefiksPotoku = "allaren_terminal_";

        static readonly object s_blokada = new object();

        public string Katalog { get; }

        public static string KatalogSesji => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Allaren", "Sessions");

        public Sesja(string profil, string adres, string baza, string tryb, string wersja, int patch)
        {
            var id = Guid.NewGuid();
            Katalog = Path.Combine(KatalogSesji, profil, $"{DateTime.Now:yyyy-MM-dd HH-mm-ss} {id:N} {Process.GetCurrentProcess().Id}");
            Directory.CreateDirectory(Katalog);
            File.WriteAllLines(Path.Combine(Katalog, PlikInformacji), new[]
            {
                "Database Address=" + adres,
                "Database Name=" + baza,
                "App Mode=" + (tryb == "start" ? "Normal" : tryb),
                "Version=" + wersja,
                "Patch=" + patch,
            });
            new Thread(() => Terminal(PrefiksPotoku + id.ToString("N"))) { IsBackground = true }.Start();
        }

        public void Log(string tekst)
        {
            lock (s_blokada)
            {
                Console.WriteLine(tekst);
                File.AppendAllText(Path.Combine(Katalog, PlikLogu), $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {tekst}{Environment.NewLine}");
            }
        }

        void Terminal(string potok)
        {
            while (true)
            {
                using (var serwer = new NamedPipeServerStream(potok, PipeDirection.Out, 1))
                {
                    serwer.WaitForConnection();
                    Log("Terminal podłączony.");
                    try
                    {
                        var pisarz = new StreamWriter(serwer);
                        pisarz.Write(File.ReadAllText(Path.Combine(Katalog, PlikInformacji)));
                        pisarz.Flush();
                    }
                    catch (IOException)
                    {
                        // Terminal rozłączył się przed odebraniem odpowiedzi.
                    }
                }
            }
        }
    }
}
