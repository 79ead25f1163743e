// Stand-in for the Allaren application: its work on the profile's PostgreSQL database (Npgsql 4.1.3.1, as the starter).
using System;
using System.IO;
using GarveNia;
using Npgsql;

namespace AllarenApp
{
    class Baza : IDisposable
    {
        const string Administrator = "admin", HasloAdministratora = "baza", BazaNarzedzi = "allaren_dbtools";
        const int UprawnienieAktualizacji = 1 << 28;

        readonly NpgsqlConnectionStringBuilder m_parametry;
        readonly NpgsqlConnection m_polaczenie;

        /// <summary>
        /// Parametry połączenia; adres to "host" albo "host:port" (jak w starterze, domyślnie 5432).
        /// </summary>
        public static NpgsqlConnectionStringBuilder Parametry(string adres, string baza, string uzytkownik, string haslo, string aplikacja)
        {
            int i = adres.LastIndexOf(':');
            return new NpgsqlConnectionStringBuilder
            {
                Host = i < 0 ? adres : adres.Substring(0, i),
                Port = i >= 0 && int.TryParse(adres.Substring(i + 1), out var port) ? port : 5432,
                Database = baza,
                Username = uzytkownik,
                Password = haslo,
                SslMode = SslMode.Prefer,
                TrustServerCertificate = true,
                Pooling = false,
                ApplicationName = aplikacja
            };
        }

        public Baza(NpgsqlConnectionStringBuilder parametry)
        {
            m_parametry = parametry;
            m_polaczenie = new NpgsqlConnection(parametry.ToString());
            try
            {
                m_polaczenie.Open();
            }
            catch (Exception e)
            {
                throw new BladAplikacji(BladAplikacji.KodBledu, $"Nie można połączyć się z bazą {parametry.Database} na {parametry.Host}:{parametry.Port}: {e.Message}");
            }
        }

        object Skalar(string sql, params (string Nazwa, object Wartosc)[] parametry) => Polecenie(sql, parametry).ExecuteScalar();

        void Wykonaj(string sql, params (string Nazwa, object Wartosc)[] parametry) => Polecenie(sql, parametry).ExecuteNonQuery();

        NpgsqlCommand Polecenie(string sql, (string Nazwa, object Wartosc)[] parametry)
        {
            var polecenie = new NpgsqlCommand(sql, m_polaczenie);
            foreach (var p in parametry)
                polecenie.Parameters.AddWithValue(p.Nazwa, p.Wartosc);
            return polecenie;
        }

        /// <summary>
        /// Struktura z schema.sql, wersja programu i administrator admin/baza (z prawem aktualizacji bazy),
        /// w jednej transakcji; potem baza allaren_dbtools serwera, jeśli jej brak.
        /// </summary>
        public void UtworzStrukture(string wersja, int patch)
        {
            if ((bool)Skalar("SELECT to_regclass('tc_version') IS NOT NULL"))
                throw new BladAplikacji(BladAplikacji.KodBledu, "Struktura programu już istnieje w tej bazie.");

            string schemat;
            using (var strumien = typeof(Baza).Assembly.GetManifestResourceStream("schema.sql"))
                schemat = new StreamReader(strumien).ReadToEnd();
            using (var transakcja = m_polaczenie.BeginTransaction())
            {
                Wykonaj(schemat);
                Wykonaj("INSERT INTO tc_version (vmax, patchmax) VALUES (@wersja, @patch)", ("wersja", wersja), ("patch", patch));
                Wykonaj("INSERT INTO tb_pracownicy (p_login, p_zablokowany) VALUES (@login, @uprawnienia)", ("login", Administrator), ("uprawnienia", UprawnienieAktualizacji));
                Wykonaj("INSERT INTO tm_hasla (tm_login, tm_haslo, tm_encmethod) VALUES (@login, @haslo, 1)", ("login", Administrator), ("haslo", Skrot(HasloAdministratora)));
                transakcja.Commit();
            }
            UtworzBazeNarzedzi();
        }

        /// <summary>
        /// Baza narzędzi serwera z kolejką operacji (AdministrationDBRestartPage); brak uprawnień do
        /// tworzenia baz nie przerywa tworzenia struktury.
        /// </summary>
        void UtworzBazeNarzedzi()
        {
            try
            {
                if (Skalar("SELECT 1 FROM pg_database WHERE datname = @nazwa", ("nazwa", BazaNarzedzi)) == null)
                    Wykonaj("CREATE DATABASE " + BazaNarzedzi);
                using (var narzedzia = new Baza(new NpgsqlConnectionStringBuilder(m_parametry.ToString()) { Database = BazaNarzedzi }))
                    narzedzia.Wykonaj("CREATE TABLE IF NOT EXISTS tb_scheduled_operations (sopr_operation text NOT NULL)");
            }
            catch (Exception e)
            {
                Console.Error.WriteLine($"Nie utworzono bazy {BazaNarzedzi}: {e.Message}");
            }
        }

        /// <summary>
        /// Podnosi wersję bazy do wersji programu; starszy program nie aktualizuje nowszej bazy, a w tej
        /// samej wersji numer patcha nie maleje.
        /// </summary>
        public void Aktualizuj(string wersja, int patch)
        {
            var obecna = (string)Skalar("SELECT vmax FROM tc_version LIMIT 1")
                ?? throw new BladAplikacji(BladAplikacji.KodBledu, "Brak wersji w tc_version.");
            if (RepositoryPackName.CompareVersion(obecna, wersja) > 0)
                throw new BladAplikacji(BladAplikacji.KodBledu, $"Baza ma nowszą wersję ({obecna}) niż program ({wersja}).");
            Wykonaj("UPDATE tc_version SET patchmax = CASE WHEN vmax = @wersja THEN GREATEST(patchmax, @patch) ELSE @patch END, vmax = @wersja",
                ("wersja", wersja), ("patch", patch));
        }

        /// <summary>Identyfikator aktywnego pracownika o podanym loginie i haśle.</summary>
        public int Autoryzuj(string login, string haslo)
        {
            var id = Skalar("SELECT p_idpracownika FROM tb_pracownicy JOIN tm_hasla ON (p_login = tm_login)"
                + " WHERE p_login = @login AND p_czyaktywny AND (CASE WHEN tm_encmethod = 0 THEN upper(md5(tm_haslo)) ELSE upper(tm_haslo) END) = @skrot",
                ("login", login), ("skrot", Skrot(haslo)));
            return id as int? ?? throw new BladAplikacji(BladAplikacji.KodAutoryzacji, $"Nieprawidłowy użytkownik lub hasło: {login}.");
        }

        /// <summary>Zapisuje połączenie programu z pracownikiem; wpisy zakończonych połączeń są usuwane.</summary>
        public void ZarejestrujPolaczenie(int idPracownika)
        {
            Wykonaj("DELETE FROM allaren.tm_vusers WHERE backend_pid = pg_backend_pid() OR backend_pid NOT IN (SELECT pid FROM pg_stat_activity)");
            Wykonaj("INSERT INTO allaren.tm_vusers (backend_pid, p_idpracownika) VALUES (pg_backend_pid(), @id)", ("id", idPracownika));
        }

        static string Skrot(string haslo) => CryptographyHelper.ToMD5(haslo).ToUpper();

        public void Dispose() => m_polaczenie.Dispose();
    }
}
