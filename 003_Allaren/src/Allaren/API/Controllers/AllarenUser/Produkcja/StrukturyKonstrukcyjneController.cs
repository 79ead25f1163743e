using Allaren.API.DTO;
using Allaren.API.DTO.Produkcja;


namespace Allaren.API.Controllers.AllarenUser.Produkcja
{
    /// <summary>
    /// Thin client for design structure endpoints; like the job card controller it wraps each model
    /// as Model and posts it to a fixed path.
    /// </summary>
    public class StrukturyKonstrukcyjneController
    {
        private readonly IContext m_context;

        public StrukturyKonstrukcyjneController(IContext context)
        {
            // The context is stored without a null check; any failure surfaces on the first call.
            m_context = context;
        }

        /// <summary>
        /// Dodaje nowy rekord
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO Dodaj(StrukturaKonstrukcyjnaNowaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/StrukturyKonstrukcyjne/Dodaj", _args, requestID);
        }
        /// <summary>
        /// Modyfikuje rekord o podanym ID
        /// </summary>
        /// <param name="Model">Model zawierający wymagane do aktualizacji pola</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO Aktualizuj(StrukturaKonstrukcyjnaAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Update returns a UtworzonyRekordDTO while deletion, with the same model type,
            // returns nothing.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/StrukturyKonstrukcyjne/Aktualizuj", _args, requestID);
        }
        /// <summary>
        /// Usuwa rekord o podanym ID
        /// </summary>
        /// <param name="Model">Model z polem ID_REKORDU</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void Usun(StrukturaKonstrukcyjnaAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            m_context.Send("/Produkcja/StrukturyKonstrukcyjne/Usun", _args, requestID);
        }

        /// <summary>
        /// Zatwierdza pozycje
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public bool Zatwierdz(StrukturaKonstrukcyjnaZatwierdzenieDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Approval and reopening return a bool from the server rather than a record, so the
            // result must be checked instead of relying on the call not throwing.
            return m_context.Send<bool>("/Produkcja/StrukturyKonstrukcyjne/Zatwierdz", _args, requestID);
        }
        /// <summary>
        /// Cofa zatwierdzenie z pozycji
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public bool Otworz(StrukturaKonstrukcyjnaOtwarcieDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            return m_context.Send<bool>("/Produkcja/StrukturyKonstrukcyjne/Otworz", _args, requestID);
        }
        /// <summary>
        /// Dodaj relacje do struktury konstrukcyjnej
        /// </summary>
        /// <param name="Model">Model z ID_POZIOM1-2 oraz TYP.</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajRelacje(RelacjaStrukturKonstrukcyjnychNowaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // A relation links two structure levels with a type; it is added here but no removal
            // call exists in this controller.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/StrukturyKonstrukcyjne/DodajRelacje", _args, requestID);
        }
        /// <summary>
        /// Zwraca listę rekordów
        /// </summary>
        /// <param name="Model">Model z parametrami zapytania</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public RekordDTO[] Szukaj(StrukturaKonstrukcyjnaZapytanieDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Search returns an array of plain RekordDTO, not the ListaDTO wrapper used by the job
            // card plan list, so no list metadata comes back.
            return m_context.Send<RekordDTO[]>("/Produkcja/StrukturyKonstrukcyjne/Szukaj", _args, requestID);
        }
    }
}
