/*
 * Exposes a set of remote document operations as typed C# methods. Each method wraps its arguments
 * in an anonymous object and passes it to the injected IContext's Send, together with a route
 * string and the caller's optional requestID. Every route is "/Dokumenty/Dokumenty/" followed by
 * the method's own name, so renaming a method without updating its route (or the reverse) breaks
 * that pairing. Methods that expect a reply call the generic Send<T> and return its result
 * directly; the void methods call the non-generic Send and return nothing to the caller. The
 * context set in the constructor is the only state, and no method here depends on another having
 * been called first.
 */
using System;
using System.Threading;
using TBS.Utilities.Metody;
using TBS.Utilities.Data;

using Allaren.API;
using Allaren.API.DTO;
using Allaren.API.DTO.Dokumenty;

namespace Allaren.API.Controllers.AllarenUser.Dokumenty
{
    /// <summary>
    /// None of the methods below validate, transform or cache anything, so errors, timeouts and the
    /// shape of results come entirely from the IContext passed in. Only Lista, FormyPlatnosci and
    /// Rodzaje accept a CancellationToken; no other method offers a way to cancel the call.
    /// </summary>
    public class DokumentyController
    {
        /// <summary>
        /// Set once in the constructor and shared by every call; because it is readonly, an
        /// instance stays bound to the same context for its whole lifetime.
        /// </summary>
        private readonly IContext m_context;

        #region Constructors
        /// <summary>
        /// The context is stored without a null check, so a null argument only surfaces when the
        /// first method calls Send on it.
        /// </summary>
        public DokumentyController(IContext context)
        {
            m_context = context;
        }
        #endregion

        #region Methods
        /// <summary>
        /// This is the pattern for every void method in the class. The argument is wrapped as new {
        /// Model = Model }, so the payload carries a member named Model. The requestID, null unless
        /// given, is forwarded unchanged. The model itself is not checked, so a null Model is
        /// wrapped and sent as is.
        /// </summary>
        public void LaczPozycjeDokumentuHandlowegoZMagazynowym(DokumentLaczenieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/LaczPozycjeDokumentuHandlowegoZMagazynowym", args, requestID);
        }

        /// <summary>
        /// This is the pattern for the methods that return data. Send&lt;T&gt; is called with the
        /// declared return type, here an array of UtworzonyRekordDTO. Whatever it yields, including
        /// null or an empty array, is returned without further checks.
        /// </summary>
        public UtworzonyRekordDTO[] DodajJednostkeLogistyczna(DokumentJednostkaLogistycznaNowaDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO[]>("/Dokumenty/Dokumenty/DodajJednostkeLogistyczna", args, requestID);
        }

        /// <summary>
        /// Takes the same DokumentZapytanieDTO as Lista, Usun and Zamknij, but asks for
        /// ListaDTO&lt;Dokument2DTO&gt;, whereas Lista asks for
        /// ListaRekordowDTO&lt;DokumentDTO&gt;. Choosing one over the other changes only the route
        /// and the result type requested.
        /// </summary>
        public ListaDTO<Dokument2DTO> Dokument(DokumentZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<ListaDTO<Dokument2DTO>>("/Dokumenty/Dokumenty/Dokument", args, requestID);
        }

        /// <summary>
        /// One of the three cancellable methods. The nullable token is handed as is to the
        /// four-argument Send overload, so what a null token means is decided there, not here.
        /// </summary>
        public ListaRekordowDTO<DokumentDTO> Lista(DokumentZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<ListaRekordowDTO<DokumentDTO>>("/Dokumenty/Dokumenty/Lista", args, requestID, cancellationToken);
        }

        /// <summary>
        /// Returns a ListaDTO of DokumentPozycjaDTO, the same element type that PrzygotujPozycje
        /// returns as a single object.
        /// </summary>
        public ListaDTO<DokumentPozycjaDTO> Pozycje(DokumentPozycjaZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<ListaDTO<DokumentPozycjaDTO>>("/Dokumenty/Dokumenty/Pozycje", args, requestID);
        }

        /// <summary>
        /// Same cancellable form as Lista: the token goes to the four-argument Send overload, and
        /// an array of FormaPlatnosciDTO comes back untouched.
        /// </summary>
        public FormaPlatnosciDTO[] FormyPlatnosci(FormaPlatnosciZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<FormaPlatnosciDTO[]>("/Dokumenty/Dokumenty/FormyPlatnosci", args, requestID, cancellationToken);
        }

        /// <summary>
        /// Unlike Lista and FormyPlatnosci, this query takes no cancellation token, so once sent it
        /// cannot be cancelled from this class.
        /// </summary>
        public ZamowienieInfoDTO[] InformacjeORealizacjiZamowien(ZamowienieInfoZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<ZamowienieInfoDTO[]>("/Dokumenty/Dokumenty/InformacjeORealizacjiZamowien", args, requestID);
        }

        public void WskazanieRealizowanegoZamowienia(DokumentRealizowaneZamowienieWskazanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/WskazanieRealizowanegoZamowienia", args, requestID);

        }

        public UtworzonyRekordDTO NowePrzepartiowanie(PrzepartiowanieNoweDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Dokumenty/Dokumenty/NowePrzepartiowanie", args, requestID);
        }

        /// <summary>
        /// Instead of Model, the payload member here is explicitly named DokumentID. The parameter
        /// can be renamed without changing what is sent, but editing the member name changes the
        /// payload. The int is forwarded with no check on zero or negative values.
        /// </summary>
        public TIDDTO[] Realizacja(int DokumentID, string requestID = null)
        {
            var args = new { DokumentID = DokumentID };
            return m_context.Send<TIDDTO[]>("/Dokumenty/Dokumenty/Realizacja", args, requestID);
        }

        /// <summary>
        /// Returns TIDDTO[], the same result type as Realizacja and RealizacjaDokumentow, but is
        /// built from a DokumentSkojarzoneZapytanieDTO instead of an ID or a realizacja query.
        /// </summary>
        public TIDDTO[] Skojarzone(DokumentSkojarzoneZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<TIDDTO[]>("/Dokumenty/Dokumenty/Skojarzone", args, requestID);
        }

        public DokumentPozycjaPropozycjaIlosciDTO WyliczenieProponowanejIlosci(DokumentPozycjaWyliczenieProponowanejIlosciDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentPozycjaPropozycjaIlosciDTO>("/Dokumenty/Dokumenty/WyliczenieProponowanejIlosci", args, requestID);
        }

        /// <summary>
        /// The parameter is a lower-case model, but the anonymous member is written explicitly as
        /// Model. The payload therefore keeps the same member name as every other Model-based
        /// method, and renaming the parameter does not alter it.
        /// </summary>
        public void ZmianaKosztow(KosztyAktualizacjaDTO model, string requestID = null)
        {
            var args = new { Model = model };
            m_context.Send("/Dokumenty/Dokumenty/ZmianaKosztow", args, requestID);
        }

        /// <summary>
        /// Uses the same explicit Model member over a lower-case parameter as ZmianaKosztow, so the
        /// sent member name is unaffected by the parameter's spelling.
        /// </summary>
        public void ZmianaNarzutowPozycji(NarzutyAktualizacjaDTO model, string requestID = null)
        {
            var args = new { Model = model };
            m_context.Send("/Dokumenty/Dokumenty/ZmianaNarzutowPozycji", args, requestID);
        }

        /// <summary>
        /// Returns the Boolean from Send&lt;Boolean&gt; directly; this class gives no meaning to
        /// true or false, and callers must interpret it themselves.
        /// </summary>
        public Boolean ZmienKolejnoscPozycji(DokumentZmianaKolejnosciPozycjiDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<Boolean>("/Dokumenty/Dokumenty/ZmienKolejnoscPozycji", args, requestID);
        }

        public void UstalenieLpPozycji(DokumentUstalenieLpPozycjiDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/UstalenieLpPozycji", args, requestID);
        }
       
        /// <summary>
        /// Also returns the raw Boolean from Send&lt;Boolean&gt;, just like ZmienKolejnoscPozycji,
        /// with no interpretation here.
        /// </summary>
        public Boolean Aktualizuj(DokumentAktualizacjaDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<Boolean>("/Dokumenty/Dokumenty/Aktualizuj", args, requestID);
        }
                
        

        public void DodajRozrachunek(DokumentRozrachunekDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/DodajRozrachunek", args, requestID);
        }

        public void PobierzDoSpakowania(DokumentPakowaniePobranieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/PobierzDoSpakowania", args, requestID);
        }

        /// <summary>
        /// Yields a single DokumentPozycjaDTO, the same type that Pozycje returns inside ListaDTO,
        /// so a prepared item can be handled like a listed one.
        /// </summary>
        public DokumentPozycjaDTO PrzygotujPozycje(DokumentPozycjaPrzygotujZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentPozycjaDTO>("/Dokumenty/Dokumenty/PrzygotujPozycje", args, requestID);
        }

        /// <summary>
        /// Instead of Model, the payload member is named MMMinus, matching the parameter. The
        /// argument is a SzukanyRekordDTO rather than a dedicated request type, and one
        /// UtworzonyRekordDTO comes back.
        /// </summary>
        public UtworzonyRekordDTO GenerowanieMMP(SzukanyRekordDTO MMMinus, string requestID = null)
        {
            var args = new { MMMinus = MMMinus };
            return m_context.Send<UtworzonyRekordDTO>("/Dokumenty/Dokumenty/GenerowanieMMP", args, requestID);
        }

        /// <summary>
        /// First of a run of Dodaj methods, each taking its own ...NowyDTO type and sending it
        /// under Model. Most return DokumentUtworzonyDTO; DodajWM returns UtworzonyRekordDTO, and
        /// DodajWykonanieWM and DodajPlanWM return nothing. Apart from those, the methods differ
        /// only in parameter type and route suffix.
        /// </summary>
        public DokumentUtworzonyDTO DodajZW(DokumentZWNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajZW", args, requestID);
        }

        public DokumentUtworzonyDTO DodajPZ(DokumentPZNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajPZ", args, requestID);
        }

        public DokumentUtworzonyDTO DodajRE(DokumentRENowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajRE", args, requestID);
        }

        public DokumentUtworzonyDTO DodajMM(DokumentMMNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajMM", args, requestID);
        }

        public DokumentUtworzonyDTO DodajWPM(DokumentWPMNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajWPM", args, requestID);
        }

        public DokumentUtworzonyDTO DodajTK(DokumentTKNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajTK", args, requestID);
        }

        /// <summary>
        /// Unlike its Dodaj neighbours, this returns UtworzonyRekordDTO rather than
        /// DokumentUtworzonyDTO, so code that treats the Dodaj methods uniformly must handle both
        /// result types.
        /// </summary>
        public UtworzonyRekordDTO DodajWM(DokumentWMNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Dokumenty/Dokumenty/DodajWM", args, requestID);
        }

        /// <summary>
        /// Together with DodajPlanWM, one of the two Dodaj methods that call the non-generic Send,
        /// so the caller gets no record or identifier back from either.
        /// </summary>
        public void DodajWykonanieWM(DokumentWMWykonanieNoweDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/DodajWykonanieWM", args, requestID);
        }

        public void DodajPlanWM(DokumentWMPlanNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/DodajPlanWM", args, requestID);
        }

        public DokumentUtworzonyDTO DodajPR(DokumentPRNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajPR", args, requestID);
        }

        public DokumentUtworzonyDTO DodajWK(DokumentWKNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajWK", args, requestID);
        }

        public DokumentUtworzonyDTO DodajPW(DokumentPWNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajPW", args, requestID);
        }

        public DokumentUtworzonyDTO DodajFZ(DokumentFZNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajFZ", args, requestID);
        }

        public DokumentUtworzonyDTO DodajPD(DokumentPDNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajPD", args, requestID);
        }

        public DokumentUtworzonyDTO DodajAP(DokumentAPNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajAP", args, requestID);
        }

        public DokumentUtworzonyDTO DodajAW(DokumentAWNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajAW", args, requestID);
        }

        public DokumentUtworzonyDTO DodajDW(DokumentDWNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajDW", args, requestID);
        }

        public DokumentUtworzonyDTO DodajPF(DokumentPFNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajPF", args, requestID);
        }

        public DokumentUtworzonyDTO DodajPK(DokumentPKNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajPK", args, requestID);
        }

        public DokumentUtworzonyDTO DodajFV(DokumentFVNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajFV", args, requestID);
        }

        public DokumentUtworzonyDTO DodajFW(DokumentFWNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajFW", args, requestID);
        }

        public DokumentUtworzonyDTO DodajKO(DokumentKONowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajKO", args, requestID);
        }

        public DokumentUtworzonyDTO DodajOD(DokumentODNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajOD", args, requestID);
        }

        public DokumentUtworzonyDTO DodajOF(DokumentOFNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajOF", args, requestID);
        }

        public DokumentUtworzonyDTO DodajRW(DokumentRWNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajRW", args, requestID);
        }

        public DokumentUtworzonyDTO DodajSM(DokumentSMNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajSM", args, requestID);
        }

        public DokumentUtworzonyDTO DodajZP(DokumentZPNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajZP", args, requestID);
        }

        public DokumentUtworzonyDTO DodajZT(DokumentZTNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajZT", args, requestID);
        }

        public DokumentUtworzonyDTO DodajZO(DokumentZONowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajZO", args, requestID);
        }

        public DokumentUtworzonyDTO DodajWZ(DokumentWZNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajWZ", args, requestID);
        }

        public DokumentUtworzonyDTO DodajDM(DokumentDMNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajDM", args, requestID);
        }

        public DokumentUtworzonyDTO DodajIS(DokumentISNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajIS", args, requestID);
        }

        public DokumentUtworzonyDTO DodajIZ(DokumentIZNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajIZ", args, requestID);
        }

        /// <summary>
        /// Follows the same Dodaj shape as DodajIS and DodajIZ, with its own DTO type and the ISR
        /// route suffix.
        /// </summary>
        public DokumentUtworzonyDTO DodajISR(DokumentISRNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajISR", args, requestID);
        }

        public DokumentUtworzonyDTO DodajIZR(DokumentIZRNowyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/DodajIZR", args, requestID);
        }

        /// <summary>
        /// Takes a query DTO where Realizacja takes a bare int, yet both request TIDDTO[] from
        /// Send.
        /// </summary>
        public TIDDTO[] RealizacjaDokumentow(DokumentRealizacjaZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<TIDDTO[]>("/Dokumenty/Dokumenty/RealizacjaDokumentow", args, requestID);
        }

        /// <summary>
        /// Like ZafakturujWZ, sends a ...ZafakturujDTO and gets back a DokumentUtworzonyDTO, the
        /// same result type as most Dodaj methods.
        /// </summary>
        public DokumentUtworzonyDTO ZafakturujPZ(DokumentPZZafakturujDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/ZafakturujPZ", args, requestID);
        }

        public DokumentUtworzonyDTO ZafakturujWZ(DokumentWZZafakturujDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentUtworzonyDTO>("/Dokumenty/Dokumenty/ZafakturujWZ", args, requestID);
        }

        /// <summary>
        /// The DokumentCzyMoznaWynikDTO is returned without being inspected. Nothing in this class
        /// makes other methods depend on it, so a caller may invoke any of them regardless of what
        /// this result says.
        /// </summary>
        public DokumentCzyMoznaWynikDTO CzyMozna(DokumentCzyMoznaZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentCzyMoznaWynikDTO>("/Dokumenty/Dokumenty/CzyMozna", args, requestID);
        }

        public void AktualizujPozycje(DokumentPozycjaAktualizacjaDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/AktualizujPozycje", args, requestID);
        }

        public void ZmianaJednostkiPozycjiDokumentu(DokumentPozycjaJednostkaAktualizacjaDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/ZmianaJednostkiPozycjiDokumentu", args, requestID);
        }

        /// <summary>
        /// Shares DokumentPozycjaAnulowaniePrzywrocenieDTO with PrzywrocenieAnulowanejPozycji, so
        /// the same model instance can be passed to both; only the route decides which operation is
        /// requested.
        /// </summary>
        public void AnulowaniePozycji(DokumentPozycjaAnulowaniePrzywrocenieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/AnulowaniePozycji", args, requestID);
        }

        public void PrzywrocenieAnulowanejPozycji(DokumentPozycjaAnulowaniePrzywrocenieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/PrzywrocenieAnulowanejPozycji", args, requestID);
        }

        public void RealizacjaZamowienia(DokumentPozycjaZamowienieRealizacjaDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/RealizacjaZamowienia", args, requestID);
        }

        public void UsunieciePozycji(DokumentPozycjaUsuniecieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/UsunieciePozycji", args, requestID);
        }

        /// <summary>
        /// Sends the same DokumentPozycjeNoweDTO as DodajPozycjeTID. This one requests a Boolean,
        /// while that one requests an array of UtworzonyRekordDTO; the route and the return type
        /// are the only differences.
        /// </summary>
        public Boolean DodajPozycje(DokumentPozycjeNoweDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<Boolean>("/Dokumenty/Dokumenty/DodajPozycje", args, requestID);
        }

        public UtworzonyRekordDTO[] DodajPozycjeTID(DokumentPozycjeNoweDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO[]>("/Dokumenty/Dokumenty/DodajPozycjeTID", args, requestID);
        }

        /// <summary>
        /// Returns the WycenaDTO produced by Send&lt;WycenaDTO&gt; as is, with no rounding or
        /// checks applied here.
        /// </summary>
        public WycenaDTO WycenaProduktuNaPodstawieParametrow(WycenaZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<WycenaDTO>("/Dokumenty/Dokumenty/WycenaProduktuNaPodstawieParametrow", args, requestID);
        }

        /// <summary>
        /// Third and last cancellable method; it forwards the token to Send in the same way Lista
        /// does.
        /// </summary>
        public DokumentRodzajDTO[] Rodzaje(DokumentRodzajZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            return m_context.Send<DokumentRodzajDTO[]>("/Dokumenty/Dokumenty/Rodzaje", args, requestID, cancellationToken);
        }

        public void ProdukujaWedlugReceptury(DokumentProdukcjaWedlugRecepturyDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/ProdukujaWedlugReceptury", args, requestID);
        }

        /// <summary>
        /// Uses the same DokumentZapytanieDTO as Lista, Dokument and Zamknij. The model is passed
        /// on unchecked, so a model built for a listing call would reach this route unchanged.
        /// </summary>
        public void Usun(DokumentZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/Usun", args, requestID);
        }

        public void Zamknij(DokumentZapytanieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/Zamknij", args, requestID);
        }

        /// <summary>
        /// Coexists with Zamknij: it takes DokumentZamkniecieDTO instead of DokumentZapytanieDTO,
        /// and its route ends in Zamknij_v2. The two calls go to separate routes, and neither calls
        /// or falls back to the other.
        /// </summary>
        public void Zamknij_v2(DokumentZamkniecieDTO Model, string requestID = null)
        {
            // wyslanie zadania
            var args = new { Model = Model };
            m_context.Send("/Dokumenty/Dokumenty/Zamknij_v2", args, requestID);
        }
        #endregion
    }
}
