using Allaren.API.DTO;
using Allaren.API.DTO.CRM;
using Allaren.API.DTO.CRM.Rodo;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Client for the /CRM/Rodo consent endpoints; holds only the shared context.
    /// </summary>
    public class RodoController
    {
        private readonly IContext m_context;
        public RodoController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Wyświetla listę zgód RODO wyrażonych przez klientów
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaRekordowDTO<ZgodaRodoDTO> Lista(ZgodaRodoZapytanieDTO Model, string requestID = null)
        {
            // The filter is nested under Model in the body.
            var request = new { Model };
            return m_context.Send<ListaRekordowDTO<ZgodaRodoDTO>>("/CRM/Rodo/Lista", request, requestID, null);
        }

        /// <summary>
        ///     Dodaje nową zgodę RODO konsumenta
        /// </summary>
        /// <param name="Model">Dane zgody</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public UtworzonyRekordDTO DodajZgode(ZgodaRodoNowaDTO Model, string requestID = null)
        {
            // The consent data is sent under Model; the created record is returned.
            var request = new { Model };
            return m_context.Send<UtworzonyRekordDTO>("/CRM/Rodo/DodajZgode", request, requestID, null);
        }
    }
}
