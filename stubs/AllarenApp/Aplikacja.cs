// Stand-in for the Allaren application: the modes the starter runs it in (AllarenApplication.StartAllarenProcess)
// and the phone (StartVPhone).
//   garvenia "<starter version>" "<starter pid>" "<mode>" "<profile .cfg or empty>"
//     [create_db, create_db_mobile] "<profile>" "<db address[:port]>" "<db name>" "<db user>" "<db password>"
//     [update, start, reader, bot, rcp] ... as above ... "<login>" "<password>"
//     [-ignorepatchcheck] [-logs] [-firstexceptions] [-safemode] [-service]
//   vphone: -vprofile:<profile> -vuser:<login> -vpass:<password> -dbhost:<address> -dbname:<db> -dbuser:<user> -dbpass:<password> [-taskbar]
// Passwords come encrypted with the starter's CryptographyHelper; one leading '/' was doubled by the starter.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GarveNia;
using TBS.Diagnostics;

namespace AllarenApp
{
    static class Aplikacja
    {
        public static int Uruchom(string[] args)
        {
            if (args.Length < 5 || args[0] != "garvenia")
                throw new BladAplikacji(BladAplikacji.KodArgumentow, "Użycie: garvenia <wersja startera> <pid startera> <tryb> <plik cfg> [profil adres baza użytkownik hasło [login hasło]] [-przełączniki]");

            var tryb = args[3];
            int liczba = tryb == "version" ? 5 : tryb.StartsWith("create_db") ? 10 : 12;
            if (args.Length < liczba)
                throw new BladAplikacji(BladAplikacji.KodArgumentow, $"Tryb {tryb} wymaga {liczba} argumentów, podano {args.Length}.");
            var przelaczniki = new HashSet<string>(args.Skip(liczba), StringComparer.OrdinalIgnoreCase);
            string wersja = WlasnaWersja(), cfg = args[4].Length == 0 ? null : args[4];
            int patch = WlasnyPatch();

            if (tryb == "version")
            {
                Console.WriteLine(wersja);
                return 0;
            }
            var parametry = Baza.Parametry(args[6], args[7], args[8], Odszyfruj(args[9]), przelaczniki.Contains("-service") ? "Service" : "Allaren");
            switch (tryb)
            {
                case "create_db":
                case "create_db_mobile":
                    using (var baza = new Baza(parametry))
                        baza.UtworzStrukture(wersja, patch);
                    Console.WriteLine($"Utworzono strukturę programu w wersji {wersja} (patch {patch}).");
                    return 0;
                case "update":
                    using (var baza = new Baza(parametry))
                    {
                        baza.Autoryzuj(args[10], Odszyfruj(args[11]));
                        baza.Aktualizuj(wersja, patch);
                    }
                    Console.WriteLine($"Zaktualizowano bazę do wersji {wersja} (patch {patch}).");
                    return 0;
                case "start":
                case "reader":
                case "bot":
                case "rcp":
                    using (var baza = new Baza(parametry))
                    {
                        baza.ZarejestrujPolaczenie(baza.Autoryzuj(args[10], Odszyfruj(args[11])));
                        var sesja = new Sesja(args[5], args[6], args[7], tryb, wersja, patch);
                        sesja.Log($"Uruchomiono: tryb {tryb}, profil {args[5]}, użytkownik {args[10]}, starter {args[1]} (PID {args[2]}), przełączniki: {string.Join(" ", przelaczniki)}");
                        if (tryb == "bot")
                            Bot.Uruchom(cfg, sesja);
                        Program.Czekaj();
                    }
                    return 0;
                default:
                    throw new BladAplikacji(BladAplikacji.KodArgumentow, $"Nieznany tryb: {tryb}");
            }
        }

        public static int Telefon(string[] args)
        {
            var a = new CommandLineArgumentCollection(args, false);
            string Wartosc(string nazwa) => a.TryGetFirstValue(nazwa, out var w) && w != null ? w
                : throw new BladAplikacji(BladAplikacji.KodArgumentow, $"Brak argumentu -{nazwa}.");

            using (var baza = new Baza(Baza.Parametry(Wartosc("dbhost"), Wartosc("dbname"), Wartosc("dbuser"), Odszyfruj(Wartosc("dbpass")), "Allaren Phone")))
            {
                baza.ZarejestrujPolaczenie(baza.Autoryzuj(Wartosc("vuser"), Odszyfruj(Wartosc("vpass"))));
                Console.WriteLine($"Allaren Phone (zastępnik): {Wartosc("vuser")}, profil {Wartosc("vprofile")}; działa do zamknięcia.");
                Program.Czekaj();
            }
            return 0;
        }

        static string Odszyfruj(string haslo) => CryptographyHelper.Decrypt(haslo.StartsWith("/") ? haslo.Substring(1) : haslo);

        /// <summary>Wersja z pliku version.info w katalogu programu (zapisuje go make-packs.sh).</summary>
        static string WlasnaWersja()
        {
            var plik = Path.Combine(Program.Katalog, "version.info");
            if (!File.Exists(plik))
                throw new BladAplikacji(BladAplikacji.KodBledu, $"Brak pliku {plik}.");
            return File.ReadAllText(plik).Trim();
        }

        /// <summary>Numer patcha z pliku patch.info (zapisuje go starter po instalacji patcha); 0 bez pliku.</summary>
        static int WlasnyPatch()
        {
            var plik = Path.Combine(Program.Katalog, "patch.info");
            return File.Exists(plik) && int.TryParse(File.ReadAllText(plik).Trim(), out var patch) ? patch : 0;
        }
    }
}
