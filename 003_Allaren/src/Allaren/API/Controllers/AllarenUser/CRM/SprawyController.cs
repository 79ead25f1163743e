using Allaren.API.DTO;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Client for the /CRM/Sprawy case endpoints; the event queries take a bare identifier, the
    /// rest take a Model.
    /// </summary>
    public class SprawyController
    {
        private readonly IContext m_context;
        public SprawyController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Pobiera zdarzenia dopisane w konkretnej sprawie
        /// </summary>
        /// <param name="SprawaID">Identyfikator sprawy</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public int[] ZdarzeniaWSprawie(int SprawaID, string requestID = null)
        {
            // The body holds only SprawaID; the property name is what the service binds.
            var request = new { SprawaID };
            return m_context.Send<int[]>("/CRM/Sprawy/ZdarzeniaWSprawie", request, requestID, null);
        }

        /// <summary>
        ///     Pobiera pierwsze zdarzenie dopisane w konkretnej sprawie
        /// </summary>
        /// <param name="SprawaID">Identyfikator sprawy</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public int PierwszeZdarzenieWSprawie(int SprawaID, string requestID = null)
        {
            // The return type is a plain int, so the response carries no null or empty case.
            var request = new { SprawaID };
            return m_context.Send<int>("/CRM/Sprawy/PierwszeZdarzenieWSprawie", request, requestID, null);
        }

        /// <summary>
        ///     Pobiera ostatnie zdarzenie dopisane w konkretnej sprawie
        /// </summary>
        /// <param name="SprawaID">Identyfikator sprawy</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public int OstatnieZdarzenieWSprawie(int SprawaID, string requestID = null)
        {
            // Same shape as PierwszeZdarzenieWSprawie; only the path differs.
            var request = new { SprawaID };
            return m_context.Send<int>("/CRM/Sprawy/OstatnieZdarzenieWSprawie", request, requestID, null);
        }

        /// <summary>
        ///     Pobiera aktualną pozycję procedury sprawy
        /// </summary>
        /// <param name="SprawaID">Identyfikator sprawy</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ProceduraSprawyPozycjaDTO AktualnaPozycjaProcedurySprawy(int SprawaID, string requestID = null)
        {
            // The body holds only SprawaID.
            var request = new { SprawaID };
            return m_context.Send<ProceduraSprawyPozycjaDTO>("/CRM/Sprawy/AktualnaPozycjaProcedurySprawy", request, requestID, null);
        }

        /// <summary>
        ///     Podziel istniejącą sprawę
        /// </summary>
        /// <param name="Model">Dane podziału</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public UtworzonyRekordDTO PodzialSprawy(SprawaPodzialDTO Model, string requestID = null)
        {
            // The split data goes under Model; the reply is a created record.
            var request = new { Model };
            return m_context.Send<UtworzonyRekordDTO>("/CRM/Sprawy/PodzialSprawy", request, requestID, null);
        }

        /// <summary>
        ///     Przekazanie dalej sprawy
        /// </summary>
        /// <param name="Model">Dane przekazania</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public UtworzonyRekordDTO PrzekazDalej(ZdarzeniePrzekazDalejDTO Model, string requestID = null)
        {
            // The forwarding data goes under Model; the reply is a created record.
            var request = new { Model };
            return m_context.Send<UtworzonyRekordDTO>("/CRM/Sprawy/PrzekazDalej", request, requestID, null);
        }

        /// <summary>
        ///     Wyświetla listę procedur spraw
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaDTO<ProceduraSprawyDTO> ProcedurySpraw(ProceduraSprawyZapytanieDTO Model, string requestID = null)
        {
            // The filter is nested under Model.
            var request = new { Model };
            return m_context.Send<ListaDTO<ProceduraSprawyDTO>>("/CRM/Sprawy/ProcedurySpraw", request, requestID, null);
        }
    }
}
