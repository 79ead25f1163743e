// Stand-in for the Allaren server: CRM/Telefony (phones linked to records) on an in-memory store.
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AllarenServer
{
    class Telefony
    {
        /// <summary>Pola filtru TelefonZapytanieDTO i odpowiadające im pola telefonu.</summary>
        static readonly (string Filtr, string Pole)[] s_filtry =
        {
            ("ID", "ID"), ("Fax", "Fax"), ("Komorkowy", "Komorkowy"), ("Nieoficjalny", "Nieoficjalny"), ("Sms", "Sms"),
            ("Stacjonarny", "Stacjonarny"), ("ObiektPowiazanyDataTyp", "ObiektPowiazanyDataTyp"), ("ObiektPowiazanyID", "ObiektPowiazanyID"),
            ("ZgodaNaInformacjeHandlowe", "ZgodaNaInformacjeHandlowe"), ("ZgodaNaKomunikatyINewslettery", "ZgodaNaKomunikatyNewslettery")
        };

        readonly List<JObject> m_telefony = new List<JObject>();
        int m_ostatnieId;

        public void Zarejestruj(Serwer serwer)
        {
            serwer.Dodaj("/CRM/Telefony/Dodaj", Poziom.Uzytkownik, Dodaj);
            serwer.Dodaj("/CRM/Telefony/Lista", Poziom.Uzytkownik, Lista);
            serwer.Dodaj("/CRM/Telefony/Usun", Poziom.Uzytkownik, Usun);
        }

        /// <summary>Numer znormalizowany to same cyfry numeru; numer musi mieć ich co najmniej trzy.</summary>
        JToken Dodaj(JObject zadanie, Sesja sesja)
        {
            var telefon = (JObject)(zadanie["Model"] as JObject ?? new JObject()).DeepClone();
            var cyfry = new string(((string)telefon["Numer"] ?? "").Where(char.IsDigit).ToArray());
            if (cyfry.Length < 3)
            {
                throw BladApi.Walidacja($"Nieprawidłowy numer telefonu: '{telefon["Numer"]}'.");
            }
            if (((int?)telefon["ObiektPowiazanyID"] ?? 0) <= 0)
            {
                throw BladApi.Walidacja("Telefon musi być powiązany z rekordem (ObiektPowiazanyID).");
            }
            telefon["ID"] = ++m_ostatnieId;
            telefon["NumerZnormalizowany"] = cyfry;
            m_telefony.Add(telefon);
            return new JObject { ["ID"] = m_ostatnieId, ["Opis"] = telefon["Numer"] };
        }

        /// <summary>Lista wg filtrów; BrakujaceID to żądane ID, których nie ma w bazie.</summary>
        JToken Lista(JObject zadanie, Sesja sesja)
        {
            var model = zadanie["Model"];
            var wynik = Listy.Lista(m_telefony.Where(t => s_filtry.All(f => Listy.Pasuje(model?[f.Filtr], t[f.Pole]))), model);
            if (model?["ID"] is JArray id)
            {
                wynik["BrakujaceID"] = new JArray(id.Where(i => !m_telefony.Any(t => JToken.DeepEquals(t["ID"], i))));
            }
            return wynik;
        }

        /// <summary>Usuwa telefony o podanych ID oraz wszystkie telefony podanego obiektu powiązanego.</summary>
        JToken Usun(JObject zadanie, Sesja sesja)
        {
            var model = zadanie["Model"];
            var id = model?["ID"] as JArray;
            var obiekt = model?["ObiektPowiazany"];
            m_telefony.RemoveAll(t => (id != null && id.Any(i => JToken.DeepEquals(i, t["ID"])))
                || (obiekt != null && JToken.DeepEquals(obiekt["DataType"], t["ObiektPowiazanyDataTyp"]) && JToken.DeepEquals(obiekt["ID"], t["ObiektPowiazanyID"])));
            return null;
        }
    }
}
