using Allaren.API.DTO;
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Client for the /CRM/Procesy endpoints; mirrors ProjektyController call for call.
    /// </summary>
    public class ProcesyController
    {
        private readonly IContext m_context;
        public ProcesyController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Wyświetla listę procesów
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaRekordowDTO<ProcesDTO, ProcesPodsumowanieDTO> Lista(ProcesZapytanieDTO Model, string requestID = null)
        {
            // The result includes a summary type alongside the records.
            var request = new { Model };
            return m_context.Send<ListaRekordowDTO<ProcesDTO, ProcesPodsumowanieDTO>>("/CRM/Procesy/Lista", request, requestID, null);
        }

        /// <summary>
        ///     Dodaje nowy proces
        /// </summary>
        /// <param name="Model">Dodawane proces</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ProcesUtworzonyDTO Dodaj(ProcesNowyDTO Model, string requestID = null)
        {
            // Returns a dedicated created-process type rather than the generic created record.
            var request = new { Model };
            return m_context.Send<ProcesUtworzonyDTO>("/CRM/Procesy/Dodaj", request, requestID, null);
        }

        /// <summary>
        ///     Aktualizuje dane procesu
        /// </summary>
        /// <param name="Model">Dane zmienianego procesu</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ProcesUtworzonyDTO Aktualizuj(ProcesAktualizacjaDTO Model, string requestID = null)
        {
            // Returns the same type as Dodaj.
            var request = new { Model };
            return m_context.Send<ProcesUtworzonyDTO>("/CRM/Procesy/Aktualizuj", request, requestID, null);
        }

        /// <summary>
        ///     Usuwa istniejący proces
        /// </summary>
        /// <param name="Model">Dane usuwanego procesu</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        public void Usun(ProcesAktualizacjaDTO Model, string requestID = null)
        {
            // Deletion reuses the update input type, so the service reads the identifying fields
            // from it.
            var request = new { Model };
            m_context.Send("/CRM/Procesy/Usun", request, requestID, null);
        }

        /// <summary>
        ///     Podpina dokument do procesu
        /// </summary>
        /// <param name="Model">Dane dokumentu</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public bool PodepnijDokument(ZleceniePodpiecieDokumentuDTO Model, string requestID = null)
        {
            // The attach request type is shared with ProjektyController; only the path differs.
            var request = new { Model };
            return m_context.Send<bool>("/CRM/Procesy/PodepnijDokument", request, requestID, null);
        }
    }
}
