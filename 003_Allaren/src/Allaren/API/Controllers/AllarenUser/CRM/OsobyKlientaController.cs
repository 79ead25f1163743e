using System.Threading;
using Allaren.API.DTO;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Client for the /CRM/OsobyKlienta endpoints, covering people and their links to customers.
    /// </summary>
    public class OsobyKlientaController
    {
        private readonly IContext m_context;
        public OsobyKlientaController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Zwraca listę osób z GPS
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <param name="cancellationToken">Token nadzorowania anulowania zapytania</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaRekordowDTO<OsobaKlientaDTO> Lista(OsobaKlientaZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // Only this listing exposes a cancellation token; the other calls in this class pass
            // null.
            var request = new { Model };
            return m_context.Send<ListaRekordowDTO<OsobaKlientaDTO>>("/CRM/OsobyKlienta/Lista", request, requestID, cancellationToken);
        }

        /// <summary>
        ///     Dodaje nową osobę do tabeli GPS oraz powiązuje z klientem z tabeli GNE
        /// </summary>
        /// <param name="Model">Dane nowej osoby</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public UtworzonyRekordDTO Dodaj(OsobaKlientaNowaDTO Model, string requestID = null)
        {
            // The person data is nested under Model; the created record is returned to the caller.
            var request = new { Model };
            return m_context.Send<UtworzonyRekordDTO>("/CRM/OsobyKlienta/Dodaj", request, requestID, null);
        }

        /// <summary>
        ///     Zmienia dane osoby klienta
        /// </summary>
        /// <param name="Model">Dane do aktualizacji</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        public void Aktualizuj(OsobaKlientaAktualizacjaDTO Model, string requestID = null)
        {
            // Returns nothing; failures can surface only through the context.
            var request = new { Model };
            m_context.Send("/CRM/OsobyKlienta/Aktualizuj", request, requestID, null);
        }

        /// <summary>
        ///     Dodaje nowe powiązanie osoby do tabeli GNEW
        /// </summary>
        /// <param name="Model">Dane nowej osoby</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public UtworzonyRekordDTO DodajPowiazanie(OsobaKlientaPowiazanieDTO Model, string requestID = null)
        {
            // DodajPowiazanie and AktualizujPowiazanie share the same input type and differ only
            // by path.
            var request = new { Model };
            return m_context.Send<UtworzonyRekordDTO>("/CRM/OsobyKlienta/DodajPowiazanie", request, requestID, null);
        }

        /// <summary>
        ///     Zmienia dane powiązania osoby klienta
        /// </summary>
        /// <param name="Model">Dane do aktualizacji</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        public void AktualizujPowiazanie(OsobaKlientaPowiazanieDTO Model, string requestID = null)
        {
            // Returns nothing, unlike DodajPowiazanie, which returns the created record.
            var request = new { Model };
            m_context.Send("/CRM/OsobyKlienta/AktualizujPowiazanie", request, requestID, null);
        }

        /// <summary>
        ///     Usuń powiązanie osoby klienta
        /// </summary>
        /// <param name="KlientID">Identyfikator Klienta</param>
        /// <param name="OsobaKlientID">Identyfikator Osoby Klienta</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        public void UsunPowiazanie(int KlientID, int OsobaKlientID, string requestID = null)
        {
            // Both identifiers are sent as top-level fields named KlientID and OsobaKlientID, not
            // nested under Model, so renaming either parameter changes the body.
            var request = new { KlientID, OsobaKlientID };
            m_context.Send("/CRM/OsobyKlienta/UsunPowiazanie", request, requestID, null);
        }
    }
}
