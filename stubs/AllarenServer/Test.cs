// Stand-in for the Allaren server: connectivity tests (Test/Void, Test/Echo, Test/Lista) and DB/Wersja.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace AllarenServer
{
    static class Test
    {
        /// <summary>Tabela testowa dla Test/Lista: rekordy TEST001..TEST025.</summary>
        static readonly JObject[] s_rekordy = Enumerable.Range(1, 25)
            .Select(i => new JObject { ["ID"] = i, ["Kod"] = $"TEST{i:000}" }).ToArray();

        public static void Zarejestruj(Serwer serwer)
        {
            serwer.Dodaj("/Test/Void", Poziom.Publiczny, (zadanie, sesja) => null);
            serwer.Dodaj("/Test/Echo", Poziom.Publiczny, (zadanie, sesja) => zadanie["Model"]);
            serwer.Dodaj("/Test/Lista", Poziom.Publiczny, (zadanie, sesja) => Listy.Lista(s_rekordy, zadanie["Model"]));
            var wersja = Environment.GetEnvironmentVariable("ALLAREN_DB_WERSJA") ?? "2019-07-03 18:00";
            serwer.Dodaj("/DB/Wersja", Poziom.Api, (zadanie, sesja) => wersja);
        }
    }
}
