// Stand-in for the Allaren server: logins and access tokens.
// Sample accounts: API user (public Autoryzacja/Zaloguj) apiuser / apipw;
// Allaren users (Autoryzacja/ZalogujUzytkownikaAllaren, with an API token) jan / jan1 (PracownikID 1), anna / anna1 (PracownikID 2).
using System;
using System.Collections.Generic;
using System.Net;
using Newtonsoft.Json.Linq;

namespace AllarenServer
{
    class Sesja
    {
        public string Token;
        public DateTime DataCzasWaznosci;
        public string Login;
        /// <summary>Null dla sesji użytkownika API, ID pracownika dla sesji użytkownika Allaren.</summary>
        public int? PracownikID;
    }

    class Sesje
    {
        static readonly Dictionary<string, string> s_uzytkownicyApi = new Dictionary<string, string> { ["apiuser"] = "apipw" };
        static readonly Dictionary<string, (string Haslo, int PracownikID)> s_uzytkownicyAllaren =
            new Dictionary<string, (string, int)> { ["jan"] = ("jan1", 1), ["anna"] = ("anna1", 2) };

        readonly TimeSpan m_waznosc;
        readonly Dictionary<string, Sesja> m_sesje = new Dictionary<string, Sesja>();

        public Sesje(TimeSpan waznosc)
        {
            m_waznosc = waznosc;
        }

        public void Zarejestruj(Serwer serwer)
        {
            serwer.Dodaj("/Autoryzacja/Zaloguj", Poziom.Publiczny, (zadanie, sesja) => Zaloguj(zadanie["Model"], false));
            serwer.Dodaj("/Autoryzacja/ZalogujUzytkownikaAllaren", Poziom.Api, (zadanie, sesja) => Zaloguj(zadanie["Model"], true));
            serwer.Dodaj("/Autoryzacja/Wyloguj", Poziom.Api, Wyloguj);
            serwer.Dodaj("/Autoryzacja/WylogujUzytkownikaAllaren", Poziom.Uzytkownik, Wyloguj);
        }

        JToken Zaloguj(JToken model, bool uzytkownikAllaren)
        {
            var login = (string)model?["Login"] ?? "";
            var haslo = (string)model?["Haslo"];
            int? pracownikId = null;
            bool poprawne;
            if (uzytkownikAllaren)
            {
                poprawne = s_uzytkownicyAllaren.TryGetValue(login, out var konto) && konto.Haslo == haslo;
                pracownikId = konto.PracownikID;
            }
            else
            {
                poprawne = s_uzytkownicyApi.TryGetValue(login, out var hasloApi) && hasloApi == haslo;
            }
            if (!poprawne)
            {
                throw new BladApi(HttpStatusCode.Unauthorized, "Nieprawidłowy login lub hasło.");
            }

            var nowa = new Sesja { Token = Guid.NewGuid().ToString(), DataCzasWaznosci = DateTime.Now + m_waznosc, Login = login, PracownikID = pracownikId };
            m_sesje[nowa.Token] = nowa;
            return new JObject { ["DataCzasWaznosci"] = nowa.DataCzasWaznosci, ["Token"] = nowa.Token };
        }

        JToken Wyloguj(JObject zadanie, Sesja sesja)
        {
            m_sesje.Remove(sesja.Token);
            return null;
        }

        /// <summary>
        /// Sesja tokenu z żądania. Nieznany lub wygasły token, brak tokenu tam, gdzie jest wymagany,
        /// albo token API tam, gdzie potrzebny jest użytkownik Allaren, dają 403.
        /// </summary>
        public Sesja Sprawdz(string token, Poziom poziom)
        {
            if (token == null)
            {
                if (poziom == Poziom.Publiczny)
                {
                    return null;
                }
                throw new BladApi(HttpStatusCode.Forbidden, "Brak tokenu dostępu.");
            }
            if (!m_sesje.TryGetValue(token, out var sesja) || sesja.DataCzasWaznosci <= DateTime.Now)
            {
                m_sesje.Remove(token);
                throw new BladApi(HttpStatusCode.Forbidden, "Token dostępu jest nieprawidłowy lub wygasł.");
            }
            if (poziom == Poziom.Uzytkownik && sesja.PracownikID == null)
            {
                throw new BladApi(HttpStatusCode.Forbidden, "Wymagane zalogowanie użytkownika Allaren.");
            }
            return sesja;
        }
    }
}
