// Stand-in for the Allaren application in bot mode, the two APIs the BotCheckerService tests, from the profile's .cfg:
// - [ApiService] Host, Port[, SSL]: POST /Test/Echo {"Model": x} answers {"Wynik": x};
// - [OldApiService] Port[, ClientLogin, ClientPassword, WorkerLogin, WorkerPassword]: the old API on 127.0.0.1:Port as the
//   Allaren library's SecureContext calls it: POST /Autoryzacja/Zaloguj {"Model": {KlientKod, KlientHaslo, PracownikLogin,
//   PracownikHaslo, ...}} gives a token when the four match the section, then POST /Test/Echo {"Model": x, "Token": t}.
// Errors: {"Wynik": null, "ResponseStatus": {"ErrorCode", "Message"}} with the HTTP status.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AllarenApp
{
    static class Bot
    {
        class BladZadania : Exception
        {
            public HttpStatusCode Status { get; }

            public BladZadania(HttpStatusCode status, string message) : base(message)
            {
                Status = status;
            }
        }

        public static void Uruchom(string plikCfg, Sesja sesja)
        {
            var api = Sekcja(plikCfg, "ApiService");
            if (api.TryGetValue("Host", out var host) && api.TryGetValue("Port", out var port))
            {
                var ssl = api.TryGetValue("SSL", out var s) && bool.TryParse(s, out var b) && b;
                Nasluchuj($"{(ssl ? "https" : "http")}://{(host == "0.0.0.0" ? "+" : host)}:{port}/", "API bota", sesja,
                    (adres, zadanie) => adres == "/test/echo" ? zadanie["Model"] : throw new BladZadania(HttpStatusCode.NotFound, "Nieznany adres: " + adres));
            }
            else
                sesja.Log($"Brak Host i Port w sekcji [ApiService] pliku '{plikCfg}': API bota nie jest uruchomione.");

            var stare = Sekcja(plikCfg, "OldApiService");
            if (stare.TryGetValue("Port", out var starePort))
            {
                var tokeny = new HashSet<string>();
                Nasluchuj($"http://127.0.0.1:{starePort}/", "Stare API bota", sesja, (adres, zadanie) => StareApi(stare, tokeny, adres, zadanie));
            }
        }

        static JToken StareApi(Dictionary<string, string> sekcja, HashSet<string> tokeny, string adres, JObject zadanie)
        {
            string Wartosc(string klucz) => sekcja.TryGetValue(klucz, out var w) ? w : null;
            if (adres == "/autoryzacja/zaloguj")
            {
                var model = zadanie["Model"] as JObject ?? new JObject();
                if ((string)model["KlientKod"] != Wartosc("ClientLogin") || (string)model["KlientHaslo"] != Wartosc("ClientPassword")
                    || (string)model["PracownikLogin"] != Wartosc("WorkerLogin") || (string)model["PracownikHaslo"] != Wartosc("WorkerPassword"))
                    throw new BladZadania(HttpStatusCode.Unauthorized, "Nieprawidłowy login lub hasło.");
                var token = Guid.NewGuid().ToString();
                lock (tokeny)
                    tokeny.Add(token);
                return new JObject { ["DataCzasWaznosci"] = DateTime.Now.AddHours(1), ["Token"] = token };
            }
            if (adres != "/test/echo")
                throw new BladZadania(HttpStatusCode.NotFound, "Nieznany adres: " + adres);
            lock (tokeny)
                if (!tokeny.Contains((string)zadanie["Token"] ?? ""))
                    throw new BladZadania(HttpStatusCode.Forbidden, "Token dostępu jest nieprawidłowy.");
            return zadanie["Model"];
        }

        /// <summary>
        /// Sekcja pliku INI: ';' zaczyna komentarz, "[nazwa]" otwiera sekcję, "klucz=wartość" (nazwy bez
        /// rozróżniania wielkości liter); bez pliku pusta.
        /// </summary>
        static Dictionary<string, string> Sekcja(string plik, string nazwa)
        {
            var wynik = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string biezaca = null;
            foreach (var linia in plik != null && File.Exists(plik) ? File.ReadAllLines(plik).Select(x => (x.IndexOf(';') < 0 ? x : x.Substring(0, x.IndexOf(';'))).Trim()) : new string[0])
            {
                int i = linia.IndexOf('=');
                if (linia.StartsWith("[") && linia.EndsWith("]"))
                    biezaca = linia.Substring(1, linia.Length - 2).Trim();
                else if (i > 0 && string.Equals(biezaca, nazwa, StringComparison.OrdinalIgnoreCase) && linia.Substring(i + 1).Trim().Length > 0)
                    wynik[linia.Substring(0, i).Trim()] = linia.Substring(i + 1).Trim();
            }
            return wynik;
        }

        /// <summary>Serwer JSON na adresie: akcja dostaje ścieżkę (małymi literami) i treść żądania POST.</summary>
        static void Nasluchuj(string adres, string nazwa, Sesja sesja, Func<string, JObject, JToken> akcja)
        {
            var serwer = new HttpListener();
            serwer.Prefixes.Add(adres);
            serwer.Start();
            sesja.Log($"{nazwa} nasłuchuje na {adres}");
            new Thread(() =>
            {
                while (true)
                {
                    var kontekst = serwer.GetContext();
                    try
                    {
                        Odpowiedz(kontekst, nazwa, sesja, akcja);
                    }
                    catch (Exception e) when (e is HttpListenerException || e is IOException)
                    {
                        sesja.Log($"{nazwa}: klient rozłączył się: {e.Message}");
                    }
                }
            }) { IsBackground = true }.Start();
        }

        static void Odpowiedz(HttpListenerContext kontekst, string nazwa, Sesja sesja, Func<string, JObject, JToken> akcja)
        {
            var adres = kontekst.Request.Url.AbsolutePath;
            var status = HttpStatusCode.OK;
            JObject odpowiedz;
            try
            {
                if (kontekst.Request.HttpMethod != "POST")
                    throw new BladZadania(HttpStatusCode.NotFound, "Nieznany adres: " + adres);
                var zadanie = JObject.Parse(new StreamReader(kontekst.Request.InputStream, Encoding.UTF8).ReadToEnd());
                odpowiedz = new JObject { ["Wynik"] = akcja(adres.ToLowerInvariant(), zadanie) };
            }
            catch (Exception e) when (e is BladZadania || e is JsonException)
            {
                status = (e as BladZadania)?.Status ?? HttpStatusCode.BadRequest;
                odpowiedz = new JObject
                {
                    ["Wynik"] = null,
                    ["ResponseStatus"] = new JObject { ["ErrorCode"] = status.ToString(), ["Message"] = e is JsonException ? "Nieprawidłowe żądanie JSON: " + e.Message : e.Message }
                };
            }
            sesja.Log($"{nazwa}: {kontekst.Request.HttpMethod} {adres} -> {(int)status}");

            var bajty = Encoding.UTF8.GetBytes(odpowiedz.ToString(Formatting.None));
            kontekst.Response.StatusCode = (int)status;
            kontekst.Response.ContentType = "application/json; charset=utf-8";
            kontekst.Response.ContentLength64 = bajty.Length;
            kontekst.Response.OutputStream.Write(bajty, 0, bajty.Length);
            kontekst.Response.Close();
        }
    }
}
