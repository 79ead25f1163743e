using Allaren.API.DTO;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Client for the /CRM/Mail endpoints; holds only the shared context.
    /// </summary>
    public class MailController
    {
        private readonly IContext m_context;
        public MailController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Wyświetla listę zawierającą wszystkie wiadomości kiedykolwiek wysłane przez program
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public MailDTO[] Lista(MailZapytanieDTO Model, string requestID = null)
        {
            // Returns a bare array rather than a list wrapper.
            var request = new { Model };
            return m_context.Send<MailDTO[]>("/CRM/Mail/Lista", request, requestID, null);
        }

        /// <summary>
        ///     Wysyła wiadomość mailową
        /// </summary>
        /// <param name="Model">Dane wiadomości</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        public void Wyslij(MailNowyDTO Model, string requestID = null)
        {
            // Fire-and-return: the non-generic Send reads no response body.
            var request = new { Model };
            m_context.Send("/CRM/Mail/Wyslij", request, requestID, null);
        }
    }
}
