// Stand-in for the Allaren server: paging of list answers (ListaZapytanieDTO -> ListaDTO) and query filters.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AllarenServer
{
    static class Listy
    {
        /// <summary>
        /// Strona listy wg zapytania: Limit obcina całość, Strona (Indeks, LiczbaRekordow) wybiera
        /// porcję; przy Cursor = true dołączany jest opis kursora z liczbą wszystkich rekordów.
        /// </summary>
        public static JObject Lista(IEnumerable<JObject> rekordy, JToken zapytanie)
        {
            var wszystkie = rekordy.ToList();
            var limit = (int?)zapytanie?["Limit"];
            if (limit != null)
            {
                wszystkie = wszystkie.Take(limit.Value).ToList();
            }
            var indeks = (int?)zapytanie?["Strona"]?["Indeks"] ?? 0;
            var liczba = (int?)zapytanie?["Strona"]?["LiczbaRekordow"] ?? 0;
            var porcja = liczba > 0 ? wszystkie.Skip(indeks * liczba).Take(liczba).ToList() : wszystkie;

            var wynik = new JObject
            {
                ["Rekordy"] = new JArray(porcja.Select(r => r.DeepClone())),
                ["Strona"] = new JObject { ["Indeks"] = indeks, ["LiczbaRekordow"] = porcja.Count }
            };
            if ((bool?)zapytanie?["Cursor"] == true)
            {
                wynik["Cursor"] = new JObject
                {
                    ["DataCzasWaznosci"] = DateTime.Now.AddMinutes(10),
                    ["LiczbaWszystkichRekordow"] = wszystkie.Count,
                    ["Nazwa"] = (string)zapytanie["CursorNazwa"] ?? Guid.NewGuid().ToString()
                };
            }
            return wynik;
        }

        /// <summary>
        /// Czy wartość spełnia filtr: brak filtru przepuszcza wszystko, tablica to lista
        /// dozwolonych wartości, inna wartość musi być równa.
        /// </summary>
        public static bool Pasuje(JToken filtr, JToken wartosc)
        {
            if (filtr == null || filtr.Type == JTokenType.Null)
            {
                return true;
            }
            return filtr is JArray dozwolone ? dozwolone.Any(f => JToken.DeepEquals(f, wartosc)) : JToken.DeepEquals(filtr, wartosc);
        }
    }
}
