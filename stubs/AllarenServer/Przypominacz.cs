// Stand-in for the Allaren server: Pracownicy/Przypominacz (reminders) on an in-memory store.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AllarenServer
{
    class Przypominacz
    {
        readonly List<JObject> m_przypomnienia = new List<JObject>();
        int m_ostatnieId;

        public void Zarejestruj(Serwer serwer)
        {
            serwer.Dodaj("/Pracownicy/Przypominacz/Dodaj", Poziom.Uzytkownik, Dodaj);
            serwer.Dodaj("/Pracownicy/Przypominacz/Lista", Poziom.Uzytkownik, Lista);
            serwer.Dodaj("/Pracownicy/Przypominacz/Aktualizuj", Poziom.Uzytkownik, Aktualizuj);
            serwer.Dodaj("/Pracownicy/Przypominacz/Usun", Poziom.Uzytkownik, Usun);
        }

        static void SprawdzOpis(JToken opis)
        {
            if (string.IsNullOrWhiteSpace((string)opis))
            {
                throw BladApi.Walidacja("Opis przypomnienia nie może być pusty.");
            }
        }

        JObject Znajdz(JToken id) =>
            m_przypomnienia.FirstOrDefault(p => JToken.DeepEquals(p["ID"], id))
            ?? throw BladApi.Walidacja($"Nie znaleziono przypomnienia o ID {id}.");

        /// <summary>Przypomnienie bez odbiorcy trafia do zalogowanego pracownika.</summary>
        JToken Dodaj(JObject zadanie, Sesja sesja)
        {
            var model = zadanie["Model"] as JObject ?? new JObject();
            SprawdzOpis(model["Opis"]);
            var przypomnienie = new JObject
            {
                ["ID"] = ++m_ostatnieId,
                ["DataCzasPrzypomnienia"] = model["DataCzasPrzypomnienia"],
                ["ObiektPowiazany"] = model["ObiektPowiazany"],
                ["Opis"] = model["Opis"],
                ["OdbiorcaDzialID"] = model["OdbiorcaDzialID"],
                ["OdbiorcaPracownikID"] = model["OdbiorcaDzialID"] == null ? model["OdbiorcaPracownikID"] ?? sesja.PracownikID : model["OdbiorcaPracownikID"]
            };
            m_przypomnienia.Add(przypomnienie);
            return new JObject { ["ID"] = m_ostatnieId, ["Opis"] = przypomnienie["Opis"] };
        }

        JToken Lista(JObject zadanie, Sesja sesja)
        {
            var model = zadanie["Model"];
            return Listy.Lista(m_przypomnienia.Where(p =>
                Listy.Pasuje(model?["ObiektPowiazany"], p["ObiektPowiazany"])
                && Listy.Pasuje(model?["OdbiorcaDzialID"], p["OdbiorcaDzialID"])
                && Listy.Pasuje(model?["OdbiorcaPracownikID"], p["OdbiorcaPracownikID"])), model);
        }

        JToken Aktualizuj(JObject zadanie, Sesja sesja)
        {
            var model = zadanie["Model"] as JObject ?? new JObject();
            var przypomnienie = Znajdz(model["ID"]);
            if (model["Opis"] != null)
            {
                SprawdzOpis(model["Opis"]);
                przypomnienie["Opis"] = model["Opis"];
            }
            if (model["DataCzasPrzypomnienia"] != null)
            {
                przypomnienie["DataCzasPrzypomnienia"] = model["DataCzasPrzypomnienia"];
            }
            return null;
        }

        JToken Usun(JObject zadanie, Sesja sesja)
        {
            m_przypomnienia.Remove(Znajdz(zadanie["PrzypomnienieID"]));
            return null;
        }
    }
}
