using Allaren.API.DTO;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Client for the /CRM/Loterie endpoints; it keeps no state beyond the context.
    /// </summary>
    public class LoterieController
    {
        private readonly IContext m_context;
        public LoterieController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Wyświetla listę loterii
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaDTO<LoteriaDTO> Loteria(LoteriaZapytanieDTO Model, string requestID = null)
        {
            // The filter goes under the Model field that the service binds by name.
            var request = new { Model };
            return m_context.Send<ListaDTO<LoteriaDTO>>("/CRM/Loterie/Loteria", request, requestID, null);
        }

        /// <summary>
        ///     Nalicza punkty wskazanym klientom lub dokumentom
        /// </summary>
        /// <param name="Model">Opcje naliczania</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        public void NaliczPunkty(LoteriaNaliczenieWykonajDTO Model, string requestID = null)
        {
            // Returns nothing, so the outcome of the point accrual is not reported back to the
            // caller.
            var request = new { Model };
            m_context.Send("/CRM/Loterie/NaliczPunkty", request, requestID, null);
        }

        /// <summary>
        ///     Generuje kupony dla wszystkich uprawnionych klientów
        /// </summary>
        /// <param name="Model">Opcje generowania</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        public void GenerujKupony(LoteriaKuponyGenerujDTO Model, string requestID = null)
        {
            // Returns nothing; completion is known only from Send returning without error.
            var request = new { Model };
            m_context.Send("/CRM/Loterie/GenerujKupony", request, requestID, null);
        }
    }
}
