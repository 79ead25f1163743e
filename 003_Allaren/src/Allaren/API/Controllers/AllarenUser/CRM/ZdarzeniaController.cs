/*
 * Client proxy for the routes under /CRM/Zdarzenia in which each method forwards to a single
 * m_context.Send call whose route ends with the method's own name. Most methods wrap one DTO in an
 * anonymous object with a Model property, but UsunPodzdarzenie, Usun and UsunCyklicznosc send bare
 * integer members instead, so the payload shape differs per route. Only Lista and Rodzaje accept a
 * cancellation token and hand it on to Send. No state is kept apart from the injected context, so
 * calls are independent of one another.
 */
using TBS.Core;
using AllarenCore.API.Client;
using Allaren.API.DTO;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    public class ZdarzeniaController
    {
        /// <summary>
        /// Set once in the constructor and shared by every call, and the class never reassigns it.
        /// </summary>
        readonly IContext m_context;

		public ZdarzeniaController(IContext context)
		{
			m_context = context;
		}
		
        /// <summary>
        /// cancellationToken is nullable and defaults to null, so existing callers that pass only
        /// Model and requestID keep compiling, and Send receives whatever value the caller gave.
        /// </summary>
        public ListaRekordowDTO<ZdarzenieDTO, ZdarzeniePodsumowanieDTO> Lista(ZdarzenieZapytanieDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = null)
        {
            return m_context.Send<ListaRekordowDTO<ZdarzenieDTO, ZdarzeniePodsumowanieDTO>>(@"/CRM/Zdarzenia/Lista", new{Model}, requestID, cancellationToken);
        }
        public ListaDTO<ZdarzenieRodzajDTO> Rodzaje(ZdarzenieRodzajeZapytanieDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = null)
        {
            return m_context.Send<ListaDTO<ZdarzenieRodzajDTO>>(@"/CRM/Zdarzenia/Rodzaje", new{Model}, requestID, cancellationToken);
        }
        /// <summary>
        /// Unlike Lista and Rodzaje, this overload has no cancellationToken parameter, so the
        /// four-argument Send form is not used here.
        /// </summary>
        public ListaDTO<ZdarzenieTypDTO> Typy(ZdarzenieTypZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<ListaDTO<ZdarzenieTypDTO>>(@"/CRM/Zdarzenia/Typy", new{Model}, requestID);
        }
        public UtworzonyRekordDTO DodajPodzdarzenie(PodzdarzenieNoweDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/CRM/Zdarzenia/DodajPodzdarzenie", new{Model}, requestID);
        }
        public UtworzonyRekordDTO AktualizujPodzdarzenie(PodzdarzenieAktualizacjaDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/CRM/Zdarzenia/AktualizujPodzdarzenie", new{Model}, requestID);
        }
        /// <summary>
        /// The payload has two top-level members, ZdarzenieID and PracownikID, taken from the
        /// parameter names, and no Model wrapper, so renaming either parameter changes what is
        /// sent.
        /// </summary>
        public void UsunPodzdarzenie(int ZdarzenieID, int PracownikID, string requestID = null)
        {
            m_context.Send(@"/CRM/Zdarzenia/UsunPodzdarzenie", new{ZdarzenieID, PracownikID}, requestID);
        }
        public void UsunPowiazanie(ZdarzeniePowiazanieUsuniecieDTO Model, string requestID = null)
        {
            m_context.Send(@"/CRM/Zdarzenia/UsunPowiazanie", new{Model}, requestID);
        }
        public UtworzonyRekordDTO DodajPowiazanie(ZdarzeniePowiazanieNoweDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/CRM/Zdarzenia/DodajPowiazanie", new{Model}, requestID);
        }
        /// <summary>
        /// Returns ListaDTO rather than the ListaRekordowDTO used by Lista, so the two reply shapes
        /// differ.
        /// </summary>
        public ListaDTO<PodzdarzenieZwracaneDTO> Podzdarzenia(PodzdarzeniaZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<ListaDTO<PodzdarzenieZwracaneDTO>>(@"/CRM/Zdarzenia/Podzdarzenia", new{Model}, requestID);
        }
        /// <summary>
        /// Aktualizuj uses the non-generic Send and returns nothing, unlike the Aktualizuj methods
        /// in the Bazowe controllers, which return a created-record DTO.
        /// </summary>
        public void Aktualizuj(ZdarzenieAktualizacjaDTO Model, string requestID = null)
        {
            m_context.Send(@"/CRM/Zdarzenia/Aktualizuj", new{Model}, requestID);
        }
        public ListaDTO<ZdarzeniePriorytetDTO> Priorytety(ZdarzeniePriorytetZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<ListaDTO<ZdarzeniePriorytetDTO>>(@"/CRM/Zdarzenia/Priorytety", new{Model}, requestID);
        }
        public void UstawPriorytet(ZdarzeniePriorytetZmianaDTO Model, string requestID = null)
        {
            m_context.Send(@"/CRM/Zdarzenia/UstawPriorytet", new{Model}, requestID);
        }
        public ZdarzenieKontrolaDTO Kontrola(ZdarzenieKontrolaZapytanieDTO Model, string requestID = null)
        {
            return m_context.Send<ZdarzenieKontrolaDTO>(@"/CRM/Zdarzenia/Kontrola", new{Model}, requestID);
        }
        public UtworzonyRekordDTO DodajKontrole(ZdarzenieKontrolaDodajDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/CRM/Zdarzenia/DodajKontrole", new{Model}, requestID);
        }
        /// <summary>
        /// Dodaj, DodajMail, DodajMailReFw and DodajWedlugProcedury each take a different request
        /// DTO but all return UtworzonyRekordDTO from their own route.
        /// </summary>
        public UtworzonyRekordDTO Dodaj(ZdarzenieNoweDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/CRM/Zdarzenia/Dodaj", new{Model}, requestID);
        }
        public UtworzonyRekordDTO DodajMail(ZdarzenieMailNowyDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/CRM/Zdarzenia/DodajMail", new{Model}, requestID);
        }
        public UtworzonyRekordDTO DodajMailReFw(ZdarzenieMailReFwNowyDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/CRM/Zdarzenia/DodajMailReFw", new{Model}, requestID);
        }
        public UtworzonyRekordDTO DodajWedlugProcedury(ZdarzenieWedlugProceduryNoweDTO Model, string requestID = null)
        {
            return m_context.Send<UtworzonyRekordDTO>(@"/CRM/Zdarzenia/DodajWedlugProcedury", new{Model}, requestID);
        }
        /// <summary>
        /// Sends only ZdarzenieID as a top-level member, the same payload shape that
        /// UsunCyklicznosc uses on its own route.
        /// </summary>
        public void Usun(int ZdarzenieID, string requestID = null)
        {
            m_context.Send(@"/CRM/Zdarzenia/Usun", new{ZdarzenieID}, requestID);
        }
        public void UstawCyklicznosc(ZdarzenieCykliczneUstawieniaDTO Model, string requestID = null)
        {
            m_context.Send(@"/CRM/Zdarzenia/UstawCyklicznosc", new{Model}, requestID);
        }
        public void UsunCyklicznosc(int ZdarzenieID, string requestID = null)
        {
            m_context.Send(@"/CRM/Zdarzenia/UsunCyklicznosc", new{ZdarzenieID}, requestID);
        }
        /// <summary>
        /// The bool result is returned as Send&lt;bool&gt; produced it, without further checks.
        /// </summary>
        public bool UstawStanRealizacji(ZdarzenieStanRealizacjiDTO Model, string requestID = null)
        {
            return m_context.Send<bool>(@"/CRM/Zdarzenia/UstawStanRealizacji", new{Model}, requestID);
        }
    }
}
