using System.Threading;
using Allaren.API.DTO;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Client for the /CRM/Telefony endpoints; list, add and update accept cancellation, remove and
    /// search do not.
    /// </summary>
    public class TelefonyController
    {
        private readonly IContext m_context;
        public TelefonyController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Zwraca listę telefonów
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <param name="cancellationToken">Token nadzorowania anulowania zapytania</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaRekordowDTO<TelefonDTO> Lista(TelefonZapytanieDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // The caller's token is forwarded unchanged; null means none.
            var request = new { Model };
            return m_context.Send<ListaRekordowDTO<TelefonDTO>>("/CRM/Telefony/Lista", request, requestID, cancellationToken);
        }

        /// <summary>
        ///     Dodaje powiązanie telefonu
        /// </summary>
        /// <param name="Model">Dane telefonu do dodania</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <param name="cancellationToken">Token nadzorowania anulowania zapytania</param>
        /// <returns>Komunikat zwrotny</returns>
        public UtworzonyRekordDTO Dodaj(TelefonPowiazanyNowyDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // The link data is nested under Model; the token is forwarded as given.
            var request = new { Model };
            return m_context.Send<UtworzonyRekordDTO>("/CRM/Telefony/Dodaj", request, requestID, cancellationToken);
        }

        /// <summary>
        ///     Aktualizuje powiązanie telefonu
        /// </summary>
        /// <param name="Model">Dane telefonu do aktualizacji</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <param name="cancellationToken">Token nadzorowania anulowania zapytania</param>
        public void Aktualizuj(TelefonAktualizacjaDTO Model, string requestID = null, CancellationToken? cancellationToken = null)
        {
            // Returns nothing; the token is forwarded to Send.
            var request = new { Model };
            m_context.Send("/CRM/Telefony/Aktualizuj", request, requestID, cancellationToken);
        }

        /// <summary>
        ///     Usuwa powiązanie telefonu
        /// </summary>
        /// <param name="Model">Dane telefonu do usunięcia</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        public void Usun(TelefonUsuniecieDTO Model, string requestID = null)
        {
            // No token is exposed, so null is always passed.
            var request = new { Model };
            m_context.Send("/CRM/Telefony/Usun", request, requestID, null);
        }

        /// <summary>
        ///     Wyszukuje pasujące telefony
        /// </summary>
        /// <param name="Model">Kryteria wyszukiwania</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaDTO<TelefonSzukanyWynikDTO> Szukaj(TelefonSzukanyDTO Model, string requestID = null)
        {
            // The search criteria go under Model; the results come back in a list wrapper.
            var request = new { Model };
            return m_context.Send<ListaDTO<TelefonSzukanyWynikDTO>>("/CRM/Telefony/Szukaj", request, requestID, null);
        }
    }
}
