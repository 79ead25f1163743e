using Allaren.API.DTO;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Client for the /CRM/Kontakt endpoints; holds only the shared context.
    /// </summary>
    public class KontaktController
    {
        private readonly IContext m_context;
        public KontaktController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Wysyła SMS
        /// </summary>
        /// <param name="Model">Dane wiadomości</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public bool WyslijSMS(SMSNowyDTO Model, string requestID = null)
        {
            // The message data is sent under Model; the result is the service's boolean reply.
            var request = new { Model };
            return m_context.Send<bool>("/CRM/Kontakt/WyslijSMS", request, requestID, null);
        }

        /// <summary>
        ///     Zwraca wyszukane prywatne identyfikatory kontaktowe
        /// </summary>
        /// <param name="Model">Filtry</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public IdentyfikatoryKontaktoweDTO Identyfikatory(IdentyfikatoryKontaktoweZapytanieDTO Model, string requestID = null)
        {
            // Filters are nested under Model; no cancellation token is offered, so null is always
            // passed.
            var request = new { Model };
            return m_context.Send<IdentyfikatoryKontaktoweDTO>("/CRM/Kontakt/Identyfikatory", request, requestID, null);
        }
    }
}
