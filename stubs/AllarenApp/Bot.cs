// Stand-in for the Allaren application in bot mode: the bot's HTTP API on Host:Port of the [ApiService] section
// of the profile's .cfg file, answering POST /Test/Echo {"Model": x} with {"Wynik": x} (the BotCheckerService test).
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
        public static void Uruchom(string plikCfg, Sesja sesja)
        {
            var api = plikCfg != null && File.Exists(plikCfg) ? Sekcja(plikCfg, "ApiService") : new Dictionary<string, string>();
            if (!api.TryGetValue("Host", out var host) || !api.TryGetValue("Port", out var port))
            {
                sesja.Log($"Brak Host i Port w sekcji [ApiService] pliku '{plikCfg}': API bota nie jest uruchomione.");
                return;
            }
            var ssl = api.TryGetValue("SSL", out var s) && bool.TryParse(s, out var b) && b;
            var adres = $"{(ssl ? "https" : "http")}://{(host == "0.0.0.0" ? "+" : host)}:{port}/";
            var serwer = new HttpListener();
            serwer.Prefixes.Add(adres);
            serwer.Start();
            sesja.Log("API bota nasłuchuje na " + adres);
            new Thread(() => Obsluguj(serwer, sesja)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Sekcja pliku INI: ';' zaczyna komentarz, "[nazwa]" otwiera sekcję, "klucz=wartość" (nazwy bez
        /// rozróżniania wielkości liter).
        /// </summary>
        static Dictionary<string, string> Sekcja(string plik, string nazwa)
        {
            var wynik = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            string biezaca = null;
            foreach (var linia in File.ReadAllLines(plik).Select(x => (x.IndexOf(';') < 0 ? x : x.Substring(0, x.IndexOf(';'))).Trim()))
            {
                int i = linia.IndexOf('=');
                if (linia.StartsWith("[") && linia.EndsWith("]"))
                    biezaca = linia.Substring(1, linia.Length - 2).Trim();
                else if (i > 0 && string.Equals(biezaca, nazwa, StringComparison.OrdinalIgnoreCase) && linia.Substring(i + 1).Trim().Length > 0)
                    wynik[linia.Substring(0, i).Trim()] = linia.Substring(i + 1).Trim();
            }
            return wynik;
        }

        static JObject Blad(HttpStatusCode status, string komunikat) => new JObject
        {
            ["Wynik"] = null,
            ["ResponseStatus"] = new JObject { ["ErrorCode"] = status.ToString(), ["Message"] = komunikat }
        };

        static void Obsluguj(HttpListener serwer, Sesja sesja)
        {
            while (true)
            {
                var kontekst = serwer.GetContext();
                try
                {
                    Odpowiedz(kontekst, sesja);
                }
                catch (Exception e) when (e is HttpListenerException || e is IOException)
                {
                    sesja.Log("API bota: klient rozłączył się: " + e.Message);
                }
            }
        }

        static void Odpowiedz(HttpListenerContext kontekst, Sesja sesja)
        {
            var adres = kontekst.Request.Url.AbsolutePath;
            var status = HttpStatusCode.OK;
            JObject odpowiedz;
            if (kontekst.Request.HttpMethod != "POST" || !string.Equals(adres, "/Test/Echo", StringComparison.OrdinalIgnoreCase))
                odpowiedz = Blad(status = HttpStatusCode.NotFound, "Nieznany adres: " + adres);
            else
                try
                {
                    var zadanie = JObject.Parse(new StreamReader(kontekst.Request.InputStream, Encoding.UTF8).ReadToEnd());
                    odpowiedz = new JObject { ["Wynik"] = zadanie["Model"] };
                }
                catch (JsonException e)
                {
                    odpowiedz = Blad(status = HttpStatusCode.BadRequest, "Nieprawidłowe żądanie JSON: " + e.Message);
                }
            sesja.Log($"API bota: {kontekst.Request.HttpMethod} {adres} -> {(int)status}");

            var bajty = Encoding.UTF8.GetBytes(odpowiedz.ToString(Formatting.None));
            kontekst.Response.StatusCode = (int)status;
            kontekst.Response.ContentType = "application/json; charset=utf-8";
            kontekst.Response.ContentLength64 = bajty.Length;
            kontekst.Response.OutputStream.Write(bajty, 0, bajty.Length);
            kontekst.Response.Close();
        }
    }
}
