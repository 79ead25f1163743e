/*
 * Wraps a set of stored login credentials in a user-level API context: the constructor keeps the
 * credentials and builds one controller object per API area, each given this same instance as its
 * IContext. Requests go through the two Send methods, which share the single cached m_token.
 * Before each call the token is checked with Service.IsTokenValid and, if rejected, replaced by
 * logging in again through the SecureContext's Autoryzacja controller. The request is then passed
 * to Service.Send with that token. If the service answers with an ApiException carrying HTTP 403
 * Forbidden, the token is refreshed and the request is sent one more time. Every other failure is
 * passed back to the caller.
 */
using System.Threading;
using System.Net;
using Allaren.API.DTO.Autoryzacja;

namespace Allaren.API
{
    /// <summary>
    /// Implements IContext so the controllers below can be handed this object; all of them share
    /// the one token field, so a refresh triggered by any controller's request is seen by every
    /// other controller on the same instance.
    /// </summary>
    public class AllarenUserContext : IContext
    {
        /// <summary>
        /// Transport used both to check the cached token and to perform the actual sends; it is
        /// never replaced after construction.
        /// </summary>
        private readonly Service m_service;
        /// <summary>
        /// Source of the login call: RefreshToken goes through its Autoryzacja controller to obtain
        /// a fresh token, so this context depends on that one to authenticate.
        /// </summary>
        private readonly SecureContext m_secureContext;
		/// <summary>
		/// Sent as the Login of the DaneLogowaniaDTO on every refresh; it is kept for the lifetime
		/// of the object because a new login may be needed at any request.
		/// </summary>
		private readonly string m_venduUserLogin;
		/// <summary>
		/// Sent as the Haslo of the DaneLogowaniaDTO on every refresh, alongside m_venduUserLogin;
		/// like the login it is stored as given, with no check here for null or empty.
		/// </summary>
		private readonly string m_allarenUserPassword;
        /// <summary>
        /// Current access token attached to each request; it stays unset until the first
        /// RefreshToken call and is overwritten by each later refresh, whatever value the login
        /// call returns.
        /// </summary>
        private TokenDostepuDTO m_token;

        /// <summary>
        /// Each controller property is filled exactly once in the constructor and has a private
        /// setter, so callers always get the same controller instance, bound to this context, for
        /// the object's whole life.
        /// </summary>
        public Controllers.AllarenUser.DokumentyCenyController DokumentyCeny { get; private set; }
        public Controllers.AllarenUser.AutoryzacjaController Autoryzacja { get; private set; }
        public Controllers.AllarenUser.DBController DB { get; private set; }
        public Controllers.AllarenUser.TestController Test { get; private set; }
        public Controllers.AllarenUser.WyszukiwarkaController Wyszukiwarka { get; private set; }
        public Controllers.AllarenUser.Program.ZasobyController ProgramZasoby { get; private set; }
        public Controllers.AllarenUser.AllarenMRP.AllarenMRPController AllarenMRPAllarenMRP { get; private set; }
        public Controllers.AllarenUser.Ustawienia.OgolneController UstawieniaOgolne { get; private set; }
        public Controllers.AllarenUser.Statusy.StatusyController StatusyStatusy { get; private set; }
        public Controllers.AllarenUser.Serwis.ZleceniaController SerwisZlecenia { get; private set; }
        public Controllers.AllarenUser.SchematyWymiany.SchematyWymianyController SchematyWymianySchematyWymiany { get; private set; }
        public Controllers.AllarenUser.RejestrVAT.RejestrVATController RejestrVATRejestrVAT { get; private set; }
        public Controllers.AllarenUser.MWS.DyspozycjeMagazynieraController MWSDyspozycjeMagazyniera { get; private set; }
        public Controllers.AllarenUser.MWS.PrzesunieciaWMController MWSPrzesunieciaWM { get; private set; }
        public Controllers.AllarenUser.MWS.ZleceniaWydaniaController MWSZleceniaWydania { get; private set; }
        public Controllers.AllarenUser.Media.MapyController MediaMapy { get; private set; }
        public Controllers.AllarenUser.Media.PlikiController MediaPliki { get; private set; }
        public Controllers.AllarenUser.Media.WydrukiController MediaWydruki { get; private set; }
        public Controllers.AllarenUser.Media.ZalacznikiController MediaZalaczniki { get; private set; }
        public Controllers.AllarenUser.Media.ZdjeciaController MediaZdjecia { get; private set; }
        public Controllers.AllarenUser.KPO.KPOController KPOKPO { get; private set; }
        public Controllers.AllarenUser.JednostkiLogistyczne.JednostkiLogistyczneController JednostkiLogistyczneJednostkiLogistyczne { get; private set; }
        public Controllers.AllarenUser.Interfejsy.WidokiController InterfejsyWidoki { get; private set; }
        public Controllers.AllarenUser.Program.FirmyController ProgramFirmy { get; private set; }
        public Controllers.AllarenUser.Program.AllarenLiteController ProgramAllarenLite { get; private set; }
        public Controllers.AllarenUser.Produkcja.KalkulacjeController ProdukcjaKalkulacje { get; private set; }
        public Controllers.AllarenUser.Produkcja.KKWController ProdukcjaKKW { get; private set; }
        public Controllers.AllarenUser.Produkcja.StrukturyKonstrukcyjneController ProdukcjaStrukturyKonstrukcyjne { get; private set; }
        public Controllers.AllarenUser.Produkcja.TechnologieController ProdukcjaTechnologie { get; private set; }
        public Controllers.AllarenUser.Produkcja.ZlecenieController ProdukcjaZlecenie { get; private set; }
        public Controllers.AllarenUser.ZamowieniaOtwarte.ZleceniaController ZamowieniaOtwarteZlecenia { get; private set; }
        public Controllers.AllarenUser.Pracownicy.UprawnieniaController PracownicyUprawnienia { get; private set; }
        public Controllers.AllarenUser.Pracownicy.CzasozliczarkaController PracownicyCzasozliczarka { get; private set; }
        public Controllers.AllarenUser.Pracownicy.PracownicyController PracownicyPracownicy { get; private set; }
        public Controllers.AllarenUser.Pracownicy.ChatController PracownicyChat { get; private set; }
        public Controllers.AllarenUser.Pracownicy.PrzypominaczController PracownicyPrzypominacz { get; private set; }
        public Controllers.AllarenUser.Pomocnicze.NazwyDodatkoweController PomocniczeNazwyDodatkowe { get; private set; }
        public Controllers.AllarenUser.Pomocnicze.ZewnetrzneIDController PomocniczeZewnetrzneID { get; private set; }
        public Controllers.AllarenUser.Platnosci.NotyOdsetkoweController PlatnosciNotyOdsetkowe { get; private set; }
        public Controllers.AllarenUser.Platnosci.PlatnosciController PlatnosciPlatnosci { get; private set; }
        public Controllers.AllarenUser.Platnosci.KasaBankController PlatnosciKasaBank { get; private set; }
        public Controllers.AllarenUser.Platnosci.RozrachunkiController PlatnosciRozrachunki { get; private set; }
        public Controllers.AllarenUser.Magazyn.KolektorController MagazynKolektor { get; private set; }
        public Controllers.AllarenUser.Magazyn.MiejscaMagazynoweController MagazynMiejscaMagazynowe { get; private set; }
        public Controllers.AllarenUser.Magazyn.NormatywyController MagazynNormatywy { get; private set; }
        public Controllers.AllarenUser.Magazyn.DrzewaKategoriiController MagazynDrzewaKategorii { get; private set; }
        public Controllers.AllarenUser.Magazyn.JednostkiController MagazynJednostki { get; private set; }
        public Controllers.AllarenUser.Magazyn.MagazynyController MagazynMagazyny { get; private set; }
        public Controllers.AllarenUser.Magazyn.PartieController MagazynPartie { get; private set; }
        public Controllers.AllarenUser.Magazyn.PartiePZController MagazynPartiePZ { get; private set; }
        public Controllers.AllarenUser.Magazyn.StanyController MagazynStany { get; private set; }
        public Controllers.AllarenUser.Magazyn.TowaryController MagazynTowary { get; private set; }
        public Controllers.AllarenUser.Magazyn.WalutyController MagazynWaluty { get; private set; }
        public Controllers.AllarenUser.Magazyn.KodyKreskoweController MagazynKodyKreskowe { get; private set; }
        public Controllers.AllarenUser.Logistyka.ListyPrzewozoweController LogistykaListyPrzewozowe { get; private set; }
        public Controllers.AllarenUser.Logistyka.ZleceniaController LogistykaZlecenia { get; private set; }
        public Controllers.AllarenUser.Logistyka.LogistykaController LogistykaLogistyka { get; private set; }
        public Controllers.AllarenUser.Logistyka.SpedycjeController LogistykaSpedycje { get; private set; }
        public Controllers.AllarenUser.KsiegaHandlowa.KsiegaHandlowaController KsiegaHandlowaKsiegaHandlowa { get; private set; }
        public Controllers.AllarenUser.Dokumenty.DokumentyController DokumentyDokumenty { get; private set; }
        public Controllers.AllarenUser.Dokumenty.DokumentyKosztyController DokumentyDokumentyKoszty { get; private set; }
        public Controllers.AllarenUser.Dokumenty.InwentaryzacjeWMController DokumentyInwentaryzacjeWM { get; private set; }
        public Controllers.AllarenUser.Dokumenty.KartyPremioweController DokumentyKartyPremiowe { get; private set; }
        public Controllers.AllarenUser.Dokumenty.KompletacjaZamowienController DokumentyKompletacjaZamowien { get; private set; }
        public Controllers.AllarenUser.Dokumenty.RabatyPakietoweController DokumentyRabatyPakietowe { get; private set; }
        public Controllers.AllarenUser.CRM.AdresyEmailController CRMAdresyEmail { get; private set; }
        public Controllers.AllarenUser.CRM.AkcjeController CRMAkcje { get; private set; }
        public Controllers.AllarenUser.CRM.KlienciController CRMKlienci { get; private set; }
        public Controllers.AllarenUser.CRM.DelegacjeController CRMDelegacje { get; private set; }
        public Controllers.AllarenUser.CRM.LoterieController CRMLoterie { get; private set; }
        public Controllers.AllarenUser.CRM.KontaktController CRMKontakt { get; private set; }
        public Controllers.AllarenUser.CRM.OsobyKlientaController CRMOsobyKlienta { get; private set; }
        public Controllers.AllarenUser.CRM.ProcesyController CRMProcesy { get; private set; }
        public Controllers.AllarenUser.CRM.ProjektyController CRMProjekty { get; private set; }
        public Controllers.AllarenUser.CRM.RodoController CRMRodo { get; private set; }
        public Controllers.AllarenUser.CRM.SprawyController CRMSprawy { get; private set; }
        public Controllers.AllarenUser.CRM.MailController CRMMail { get; private set; }
        public Controllers.AllarenUser.CRM.TelefonyController CRMTelefony { get; private set; }
        public Controllers.AllarenUser.CRM.ZdarzeniaController CRMZdarzenia { get; private set; }
        public Controllers.AllarenUser.CRM.AnkietyController CRMAnkiety { get; private set; }
        public Controllers.AllarenUser.Bazowe.TransportController BazoweTransport { get; private set; }
        public Controllers.AllarenUser.Bazowe.ZleceniaController BazoweZlecenia { get; private set; }
        public Controllers.AllarenUser.Interfejsy.RaportyController InterfejsyRaporty { get; private set; }

        /// <summary>
        /// Assigns the four reference fields first and then creates every controller with "this",
        /// so each controller holds a reference to this instance rather than its own copy of the
        /// token or credentials. No login is done here; the first token is fetched lazily by the
        /// first Send.
        /// </summary>
        public AllarenUserContext(Service service, SecureContext secureContext, string venduUserLogin, string allarenUserPassword)
        {
            m_service = service;
            m_secureContext = secureContext;
			m_venduUserLogin = venduUserLogin;
			m_allarenUserPassword = allarenUserPassword;

            // Controllers are created in a fixed list; CRMAnkiety is created last even though it
            // is declared among the CRM properties, which changes nothing because none of these
            // constructors reads another property through the code here.
            DokumentyCeny = new Controllers.AllarenUser.DokumentyCenyController(this);
            Autoryzacja = new Controllers.AllarenUser.AutoryzacjaController(this);
            DB = new Controllers.AllarenUser.DBController(this);
            Test = new Controllers.AllarenUser.TestController(this);
            Wyszukiwarka = new Controllers.AllarenUser.WyszukiwarkaController(this);
            ProgramZasoby = new Controllers.AllarenUser.Program.ZasobyController(this);
            AllarenMRPAllarenMRP = new Controllers.AllarenUser.AllarenMRP.AllarenMRPController(this);
            UstawieniaOgolne = new Controllers.AllarenUser.Ustawienia.OgolneController(this);
            StatusyStatusy = new Controllers.AllarenUser.Statusy.StatusyController(this);
            SerwisZlecenia = new Controllers.AllarenUser.Serwis.ZleceniaController(this);
            SchematyWymianySchematyWymiany = new Controllers.AllarenUser.SchematyWymiany.SchematyWymianyController(this);
            RejestrVATRejestrVAT = new Controllers.AllarenUser.RejestrVAT.RejestrVATController(this);
            MWSDyspozycjeMagazyniera = new Controllers.AllarenUser.MWS.DyspozycjeMagazynieraController(this);
            MWSPrzesunieciaWM = new Controllers.AllarenUser.MWS.PrzesunieciaWMController(this);
            MWSZleceniaWydania = new Controllers.AllarenUser.MWS.ZleceniaWydaniaController(this);
            MediaMapy = new Controllers.AllarenUser.Media.MapyController(this);
            MediaPliki = new Controllers.AllarenUser.Media.PlikiController(this);
            MediaWydruki = new Controllers.AllarenUser.Media.WydrukiController(this);
            MediaZalaczniki = new Controllers.AllarenUser.Media.ZalacznikiController(this);
            MediaZdjecia = new Controllers.AllarenUser.Media.ZdjeciaController(this);
            KPOKPO = new Controllers.AllarenUser.KPO.KPOController(this);
            JednostkiLogistyczneJednostkiLogistyczne = new Controllers.AllarenUser.JednostkiLogistyczne.JednostkiLogistyczneController(this);
            InterfejsyWidoki = new Controllers.AllarenUser.Interfejsy.WidokiController(this);
            ProgramFirmy = new Controllers.AllarenUser.Program.FirmyController(this);
            ProgramAllarenLite = new Controllers.AllarenUser.Program.AllarenLiteController(this);
            ProdukcjaKalkulacje = new Controllers.AllarenUser.Produkcja.KalkulacjeController(this);
            ProdukcjaKKW = new Controllers.AllarenUser.Produkcja.KKWController(this);
            ProdukcjaStrukturyKonstrukcyjne = new Controllers.AllarenUser.Produkcja.StrukturyKonstrukcyjneController(this);
            ProdukcjaTechnologie = new Controllers.AllarenUser.Produkcja.TechnologieController(this);
            ProdukcjaZlecenie = new Controllers.AllarenUser.Produkcja.ZlecenieController(this);
            ZamowieniaOtwarteZlecenia = new Controllers.AllarenUser.ZamowieniaOtwarte.ZleceniaController(this);
            PracownicyUprawnienia = new Controllers.AllarenUser.Pracownicy.UprawnieniaController(this);
            PracownicyCzasozliczarka = new Controllers.AllarenUser.Pracownicy.CzasozliczarkaController(this);
            PracownicyPracownicy = new Controllers.AllarenUser.Pracownicy.PracownicyController(this);
            PracownicyChat = new Controllers.AllarenUser.Pracownicy.ChatController(this);
            PracownicyPrzypominacz = new Controllers.AllarenUser.Pracownicy.PrzypominaczController(this);
            PomocniczeNazwyDodatkowe = new Controllers.AllarenUser.Pomocnicze.NazwyDodatkoweController(this);
            PomocniczeZewnetrzneID = new Controllers.AllarenUser.Pomocnicze.ZewnetrzneIDController(this);
            PlatnosciNotyOdsetkowe = new Controllers.AllarenUser.Platnosci.NotyOdsetkoweController(this);
            PlatnosciPlatnosci = new Controllers.AllarenUser.Platnosci.PlatnosciController(this);
            PlatnosciKasaBank = new Controllers.AllarenUser.Platnosci.KasaBankController(this);
            PlatnosciRozrachunki = new Controllers.AllarenUser.Platnosci.RozrachunkiController(this);
            MagazynKolektor = new Controllers.AllarenUser.Magazyn.KolektorController(this);
            MagazynMiejscaMagazynowe = new Controllers.AllarenUser.Magazyn.MiejscaMagazynoweController(this);
            MagazynNormatywy = new Controllers.AllarenUser.Magazyn.NormatywyController(this);
            MagazynDrzewaKategorii = new Controllers.AllarenUser.Magazyn.DrzewaKategoriiController(this);
            MagazynJednostki = new Controllers.AllarenUser.Magazyn.JednostkiController(this);
            MagazynMagazyny = new Controllers.AllarenUser.Magazyn.MagazynyController(this);
            MagazynPartie = new Controllers.AllarenUser.Magazyn.PartieController(this);
            MagazynPartiePZ = new Controllers.AllarenUser.Magazyn.PartiePZController(this);
            MagazynStany = new Controllers.AllarenUser.Magazyn.StanyController(this);
            MagazynTowary = new Controllers.AllarenUser.Magazyn.TowaryController(this);
            MagazynWaluty = new Controllers.AllarenUser.Magazyn.WalutyController(this);
            MagazynKodyKreskowe = new Controllers.AllarenUser.Magazyn.KodyKreskoweController(this);
            LogistykaListyPrzewozowe = new Controllers.AllarenUser.Logistyka.ListyPrzewozoweController(this);
            LogistykaZlecenia = new Controllers.AllarenUser.Logistyka.ZleceniaController(this);
            LogistykaLogistyka = new Controllers.AllarenUser.Logistyka.LogistykaController(this);
            LogistykaSpedycje = new Controllers.AllarenUser.Logistyka.SpedycjeController(this);
            KsiegaHandlowaKsiegaHandlowa = new Controllers.AllarenUser.KsiegaHandlowa.KsiegaHandlowaController(this);
            DokumentyDokumenty = new Controllers.AllarenUser.Dokumenty.DokumentyController(this);
            DokumentyDokumentyKoszty = new Controllers.AllarenUser.Dokumenty.DokumentyKosztyController(this);
            DokumentyInwentaryzacjeWM = new Controllers.AllarenUser.Dokumenty.InwentaryzacjeWMController(this);
            DokumentyKartyPremiowe = new Controllers.AllarenUser.Dokumenty.KartyPremioweController(this);
            DokumentyKompletacjaZamowien = new Controllers.AllarenUser.Dokumenty.KompletacjaZamowienController(this);
            DokumentyRabatyPakietowe = new Controllers.AllarenUser.Dokumenty.RabatyPakietoweController(this);
            CRMAdresyEmail = new Controllers.AllarenUser.CRM.AdresyEmailController(this);
            CRMAkcje = new Controllers.AllarenUser.CRM.AkcjeController(this);
            CRMKlienci = new Controllers.AllarenUser.CRM.KlienciController(this);
            CRMDelegacje = new Controllers.AllarenUser.CRM.DelegacjeController(this);
            CRMLoterie = new Controllers.AllarenUser.CRM.LoterieController(this);
            CRMKontakt = new Controllers.AllarenUser.CRM.KontaktController(this);
            CRMOsobyKlienta = new Controllers.AllarenUser.CRM.OsobyKlientaController(this);
            CRMProcesy = new Controllers.AllarenUser.CRM.ProcesyController(this);
            CRMProjekty = new Controllers.AllarenUser.CRM.ProjektyController(this);
            CRMRodo = new Controllers.AllarenUser.CRM.RodoController(this);
            CRMSprawy = new Controllers.AllarenUser.CRM.SprawyController(this);
            CRMMail = new Controllers.AllarenUser.CRM.MailController(this);
            CRMTelefony = new Controllers.AllarenUser.CRM.TelefonyController(this);
            CRMZdarzenia = new Controllers.AllarenUser.CRM.ZdarzeniaController(this);
            BazoweTransport = new Controllers.AllarenUser.Bazowe.TransportController(this);
            BazoweZlecenia = new Controllers.AllarenUser.Bazowe.ZleceniaController(this);
            InterfejsyRaporty = new Controllers.AllarenUser.Interfejsy.RaportyController(this);
            CRMAnkiety = new Controllers.AllarenUser.CRM.AnkietyController(this);

        }

        #region General actions
       
        /// <summary>
        /// Send for requests with no result. It checks that a usable token exists, sends, and on a
        /// 403 Forbidden refreshes the token and sends once more. For example, if the cached token
        /// expired on the server but still passes IsTokenValid, the first send fails with 403, one
        /// login runs, and the second send uses the new token. A failure on that second attempt is
        /// not caught again, so it propagates to the caller.
        /// </summary>
        public void Send(string address,  object data, string requestId = null, CancellationToken? cancellationToken = null)
        {
			try
			{
				// Proactive check so that a token already known to be unusable, including the
				// unset one on the first call, is replaced before any network request is made with
				// it.
				if (!m_service.IsTokenValid(m_token))
				{
					// This refresh is inside the try block, so if the login itself throws an
					// ApiException with 403, the catch below runs a second login and then one send
					// attempt.
					RefreshToken(cancellationToken);
				}
				m_service.Send(address, data, requestId, m_token, cancellationToken);
			}
            catch (Service.ApiException ex)
            {
                // Only 403 Forbidden is treated as a stale token; any other status, for example
                // 404 or 500, is rethrown unchanged, and exceptions that are not
                // Service.ApiException never reach this handler at all.
                if(ex.StatusCode != HttpStatusCode.Forbidden)
                {
                    throw ex;
                }
				// The retry is unconditional once a 403 is seen: the token is replaced even if it
				// passed IsTokenValid moments earlier, because the server's answer overrides the
				// local check.
				RefreshToken(cancellationToken);
				// Single retry with the same address, data, requestId and cancellation token; it
				// runs outside the try, so its exceptions go straight to the caller instead of
				// looping.
				m_service.Send(address, data, requestId, m_token, cancellationToken);
			}
        }

        /// <summary>
        /// Generic form of Send that returns whatever Service.Send&lt;T&gt; returns for the
        /// request. The token check, the one refresh on 403 and the single resend follow exactly
        /// the same order and rules as the non-generic overload, so a change to the retry policy
        /// has to be made in both methods.
        /// </summary>
        public T Send<T>(string address, object data, string requestId = null, CancellationToken? cancellationToken = null)
        {
			try
			{
				// Same lazy check as in the non-generic Send: a token the service reports as
				// invalid is replaced before the first attempt, so the first call on a new context
				// always logs in first if the unset token is rejected.
				if (!m_service.IsTokenValid(m_token))
				{
					RefreshToken(cancellationToken);
				}
				return m_service.Send<T>(address, data, requestId, m_token, cancellationToken);
			}
			catch (Service.ApiException e)
            {
                // As in the other overload, only a 403 leads to a retry; every other status code
                // is rethrown to the caller without touching the token.
                if (e.StatusCode != HttpStatusCode.Forbidden)
                {
                    throw e;
                }
				// After a 403 the token is renewed regardless of its local validity, and the
				// second call's return value is handed back directly; if that call also fails, the
				// exception is not handled here.
				RefreshToken(cancellationToken);
				// The retried call reuses the original requestId, so both attempts carry the same
				// identifier to the service.
				return m_service.Send<T>(address, data, requestId, m_token, cancellationToken);
			}
        }

		/// <summary>
		/// Performs a full login with the stored credentials and stores the returned token in
		/// m_token. It is the only place the token is assigned, and it is called both from the
		/// validity check and after a 403. The cancellation token is passed through, so cancelling
		/// a request can also cancel the login it triggered.
		/// </summary>
		private void RefreshToken(CancellationToken? cancellationToken)
		{
			// A new DaneLogowaniaDTO is built on every refresh from the stored fields, so the
			// login always uses the credentials supplied to the constructor.
			var logowanie = new DaneLogowaniaDTO() { Login = m_venduUserLogin, Haslo = m_allarenUserPassword };
			// The login is made through the SecureContext's Autoryzacja controller with null as
			// its second argument. Whatever that call returns replaces the previous token, and if
			// it throws, m_token keeps its old value and the exception leaves through the calling
			// Send.
			m_token = m_secureContext.Autoryzacja.ZalogujUzytkownikaAllaren(logowanie, null, cancellationToken);
		}
        #endregion
    }
}
