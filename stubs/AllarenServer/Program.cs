// Stand-in for the Allaren server: a plain HTTP server on 127.0.0.1 answering the Allaren.API client.
// Start: mono AllarenServer.exe <port> [token lifetime in seconds, default 3600]
//   env ALLAREN_DB_WERSJA sets the answer of DB/Wersja (default "2019-07-03 18:00").
// Every call is a POST of a JSON object to /<Controller>/<Action> or /<Module>/<Controller>/<Action>;
// the answer is {"Wynik": <result>} or, on error, {"Wynik": null, "ResponseStatus": {"ErrorCode", "Message"}}.
// Sample accounts are listed in Sesje.cs; the served addresses are registered in Main below.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace AllarenServer
{
    /// <summary>
    /// Błąd zwracany klientowi: status HTTP i komunikat w ResponseStatus.
    /// </summary>
    class BladApi : Exception
    {
        public HttpStatusCode Status { get; }

        public BladApi(HttpStatusCode status, string message) : base(message)
        {
            Status = status;
        }

        /// <summary>Błąd walidacji danych wejściowych; serwer Allaren zwraca go jako 500.</summary>
        public static BladApi Walidacja(string message) => new BladApi(HttpStatusCode.InternalServerError, message);
    }

    /// <summary>
    /// Wymagany token: brak (Publiczny; podany token jest jednak sprawdzany), dowolny ważny (Api)
    /// albo token użytkownika Allaren (Uzytkownik).
    /// </summary>
    enum Poziom { Publiczny, Api, Uzytkownik }

    class Serwer
    {
        readonly Dictionary<string, (Poziom Poziom, Func<JObject, Sesja, JToken> Akcja)> m_adresy =
            new Dictionary<string, (Poziom, Func<JObject, Sesja, JToken>)>(StringComparer.OrdinalIgnoreCase);
        readonly Sesje m_sesje;

        public Serwer(Sesje sesje)
        {
            m_sesje = sesje;
        }

        public void Dodaj(string adres, Poziom poziom, Func<JObject, Sesja, JToken> akcja) => m_adresy[adres] = (poziom, akcja);

        static int Main(string[] args)
        {
            if (args.Length < 1 || !int.TryParse(args[0], out var port))
            {
                Console.Error.WriteLine("Użycie: AllarenServer.exe <port> [czas ważności tokenu w sekundach]");
                return 1;
            }
            var sesje = new Sesje(TimeSpan.FromSeconds(args.Length > 1 ? int.Parse(args[1]) : 3600));
            var serwer = new Serwer(sesje);
            sesje.Zarejestruj(serwer);
            Test.Zarejestruj(serwer);
            new Przypominacz().Zarejestruj(serwer);
            new Telefony().Zarejestruj(serwer);

            var listener = new HttpListener();
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            Console.WriteLine($"AllarenServer nasłuchuje na http://127.0.0.1:{port}/");
            while (true)
            {
                var kontekst = listener.GetContext();
                try
                {
                    serwer.Obsluz(kontekst);
                }
                catch (Exception e) when (e is HttpListenerException || e is IOException)
                {
                    // Klient rozłączył się przed odebraniem odpowiedzi.
                    Console.WriteLine($"{kontekst.Request.Url.AbsolutePath}: {e.Message}");
                }
            }
        }

        void Obsluz(HttpListenerContext kontekst)
        {
            var adres = kontekst.Request.Url.AbsolutePath;
            var status = HttpStatusCode.OK;
            JObject odpowiedz;
            try
            {
                if (!m_adresy.TryGetValue(adres, out var wpis))
                {
                    throw new BladApi(HttpStatusCode.NotFound, $"Nieznany adres: {adres}");
                }
                var zadanie = Czytaj(kontekst.Request.InputStream);
                var sesja = m_sesje.Sprawdz((string)zadanie["Token"], wpis.Poziom);
                odpowiedz = new JObject { ["Wynik"] = wpis.Akcja(zadanie, sesja) };
            }
            catch (Exception e)
            {
                status = (e as BladApi)?.Status ?? HttpStatusCode.InternalServerError;
                odpowiedz = new JObject
                {
                    ["Wynik"] = null,
                    ["ResponseStatus"] = new JObject { ["ErrorCode"] = status.ToString(), ["Message"] = e.Message }
                };
            }
            Console.WriteLine($"{kontekst.Request.HttpMethod} {adres} -> {(int)status}");

            var bajty = Encoding.UTF8.GetBytes(odpowiedz.ToString(Formatting.None));
            kontekst.Response.StatusCode = (int)status;
            kontekst.Response.ContentType = "application/json; charset=utf-8";
            kontekst.Response.ContentLength64 = bajty.Length;
            kontekst.Response.OutputStream.Write(bajty, 0, bajty.Length);
            kontekst.Response.Close();
        }

        /// <summary>
        /// Treść żądania jako obiekt JSON (pusta treść = pusty obiekt). Daty zostają tekstem, żeby
        /// wracały do klienta w postaci, w której przyszły.
        /// </summary>
        static JObject Czytaj(Stream strumien)
        {
            var tekst = new StreamReader(strumien, Encoding.UTF8).ReadToEnd();
            if (tekst.Trim().Length == 0)
            {
                return new JObject();
            }
            try
            {
                using (var reader = new JsonTextReader(new StringReader(tekst)) { DateParseHandling = DateParseHandling.None })
                {
                    return JObject.Load(reader);
                }
            }
            catch (JsonException e)
            {
                throw new BladApi(HttpStatusCode.BadRequest, "Nieprawidłowe żądanie JSON: " + e.Message);
            }
        }
    }
}
