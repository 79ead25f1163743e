using Allaren.API.DTO;
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.CRM;

namespace Allaren.API.Controllers.AllarenUser.CRM
{
    /// <summary>
    /// Client for the /CRM/Projekty endpoints; mirrors ProcesyController call for call.
    /// </summary>
    public class ProjektyController
    {
        private readonly IContext m_context;
        public ProjektyController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        ///     Wyświetla listę projektów
        /// </summary>
        /// <param name="Model">Filtr</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ListaRekordowDTO<ProjektDTO, ProjektPodsumowanieDTO> Lista(ProjektZapytanieDTO Model, string requestID = null)
        {
            // The result includes a summary type alongside the records.
            var request = new { Model };
            return m_context.Send<ListaRekordowDTO<ProjektDTO, ProjektPodsumowanieDTO>>("/CRM/Projekty/Lista", request, requestID, null);
        }

        /// <summary>
        ///     Dodaje nowy projekt
        /// </summary>
        /// <param name="Model">Dodawane projekt</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ProjektUtworzonyDTO Dodaj(ProjektNowyDTO Model, string requestID = null)
        {
            // Returns a dedicated created-project type.
            var request = new { Model };
            return m_context.Send<ProjektUtworzonyDTO>("/CRM/Projekty/Dodaj", request, requestID, null);
        }

        /// <summary>
        ///     Aktualizuje dane projektu
        /// </summary>
        /// <param name="Model">Dane zmienianego projektu</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public ProjektUtworzonyDTO Aktualizuj(ProjektAktualizacjaDTO Model, string requestID = null)
        {
            // Returns the same type as Dodaj.
            var request = new { Model };
            return m_context.Send<ProjektUtworzonyDTO>("/CRM/Projekty/Aktualizuj", request, requestID, null);
        }

        /// <summary>
        ///     Usuwa istniejący projekt
        /// </summary>
        /// <param name="Model">Dane usuwanego projektu</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        public void Usun(ProjektAktualizacjaDTO Model, string requestID = null)
        {
            // Deletion reuses the update input type, so the service reads the identifying fields
            // from it.
            var request = new { Model };
            m_context.Send("/CRM/Projekty/Usun", request, requestID, null);
        }

        /// <summary>
        ///     Podpina dokument do projektu
        /// </summary>
        /// <param name="Model">Dane dokumentu</param>
        /// <param name="requestID">Opcjonalny identyfikator zapytania (do identyfikacji wielu zapytań wykonywanych jednocześnie)</param>
        /// <returns>Komunikat zwrotny</returns>
        public bool PodepnijDokument(ZleceniePodpiecieDokumentuDTO Model, string requestID = null)
        {
            // Shares its input type with the process variant; only the endpoint path differs.
            var request = new { Model };
            return m_context.Send<bool>("/CRM/Projekty/PodepnijDokument", request, requestID, null);
        }
    }
}
