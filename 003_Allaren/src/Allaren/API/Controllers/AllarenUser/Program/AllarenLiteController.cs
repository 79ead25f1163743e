using Allaren.API.DTO;
using Allaren.API.DTO.Program.AllarenLite;
using Allaren.API.DTO.AllarenMRP;

namespace Allaren.API.Controllers.AllarenUser.Program
{
    /// <summary>
    /// Kontroler służący do wykonania akcji związanych z programem AllarenLite.
    /// </summary>
    public class AllarenLiteController
    {
        /// <summary>
        /// Shared context through which every request in this controller is sent.
        /// </summary>
        private readonly IContext m_context;

        public AllarenLiteController(IContext context)
        {
            this.m_context = context;
        }

        /// <summary>
        /// Pobiera ustawienia programu AllarenLite.
        /// </summary>
        /// <param name="Model">Zapytanie o ustawienia programu.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        /// <returns>Zwraca ustawienia programu AllarenLite.</returns>
        public AllarenLiteUstawieniaDTO Ustawienia(AllarenLiteUstawieniaZapytanieDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = null)
        {
            var request = new { Model = Model };
            // The cancellation token is passed straight to the context and stays null unless the
            // caller supplies one.
            return m_context.Send<AllarenLiteUstawieniaDTO>("/Program/AllarenLite/Ustawienia", request, requestID, cancellationToken);
        }

        /// <summary>
        /// Pobiera informację o wersjach.
        /// </summary>
        /// <param name="Model">Żądanie zwróconych wersji.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        /// <returns>Zwraca wersje programów.</returns>
        public AllarenLiteWersjaInformacjeDTO[] WersjeAplikacji(AllarenLiteWersjaInformacjeZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            // This call accepts no cancellation token, unlike Ustawienia and
            // MobilneSzablonyWydruku.
            return m_context.Send<AllarenLiteWersjaInformacjeDTO[]>("/Program/AllarenLite/WersjeAplikacji", request, requestID);
        }

        /// <summary>
        /// Pobiera listę skrótów aplikacji.
        /// </summary>
        /// <param name="Model">Żądanie zwróconych skrótów.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        /// <returns>Zwraca skróty AllarenLite.</returns>
        public ListaRekordowDTO<AllarenLiteSkrotAplikacjiDTO> SkrotyLista(AllarenLiteSkrotAplikacjiZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            // Uses the single-type-parameter ListaRekordowDTO, so no summary object is returned,
            // unlike the order lists.
            return m_context.Send<ListaRekordowDTO<AllarenLiteSkrotAplikacjiDTO>>("/Program/AllarenLite/SkrotyLista", request, requestID);
        }

        /// <summary>
        /// Pobiera listę grup skrótów aplikacji.
        /// </summary>
        /// <param name="Model">Żądanie zwróconych skrótów.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        /// <returns>Zwraca listę grup skrótów AllarenLite.</returns>
        public ListaRekordowDTO<AllarenLiteSkrotAplikacjiGrupaDTO> SkrotyGrupyLista(AllarenLiteSkrotAplikacjiGrupaZapytanieDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            return m_context.Send<ListaRekordowDTO<AllarenLiteSkrotAplikacjiGrupaDTO>>("/Program/AllarenLite/SkrotyGrupyLista", request, requestID);
        }

        /// <summary>
        /// Pobiera listę szablonów wydruków dostępnych na urządzenia mobilne.
        /// </summary>
        /// <param name="Model">Żądanie szablonów wydruków.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        /// <returns>Zwraca szablony wydruku z funkcjami na urządzenia mobilne.</returns>
        public ListaRekordowDTO<AllarenLiteMobilnySzablonWydrukuDTO> MobilneSzablonyWydruku(AllarenLiteMobilnySzablonWydrukuZapytanieDTO Model, string requestID = null, System.Threading.CancellationToken? cancellationToken = null)
        {
            var request = new { Model = Model };
            // One of two methods in this class that pass a cancellation token through to the
            // context.
            return m_context.Send<ListaRekordowDTO<AllarenLiteMobilnySzablonWydrukuDTO>>("/Program/AllarenLite/MobilneSzablonyWydruku", request, requestID, cancellationToken);
        }

        /// <summary>
        /// Dodaje nowy skrót aplikacji.
        /// </summary>
        /// <param name="Model">Skrót do dodania na serwerze.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        /// <returns>Zwraca identyfikator nowego skrótu.</returns>
        public int SkrotDodaj(AllarenLiteSkrotAplikacjiNowyDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            // Returns a plain int taken as the new shortcut's identifier, not a
            // UtworzonyRekordDTO.
            return m_context.Send<int>("/Program/AllarenLite/SkrotDodaj", request, requestID);
        }

        /// <summary>
        /// Edytuje skrót apliacji.
        /// </summary>
        /// <param name="Model"> Skrót do edycji.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        public void SkrotEdycja(AllarenLiteSkrotAplikacjiEdycjaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            // No response is read back, so the caller gets no confirmation value from the edit.
            m_context.Send("/Program/AllarenLite/SkrotEdycja", request, requestID);
        }

        /// <summary>
        /// Dodaje nową grupę skrótów aplikacji.
        /// </summary>
        /// <param name="Model">Grupa do dodania.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        /// <returns>Zwraca identyfikator nowej grupy.</returns>
        public int SkrotGrupaDodaj(AllarenLiteSkrotAplikacjiGrupaNowaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            // Returns a plain int as the new group's identifier.
            return m_context.Send<int>("/Program/AllarenLite/SkrotGrupaDodaj", request, requestID);
        }

        /// <summary>
        /// Edytuje grupę aplikacji.
        /// </summary>
        /// <param name="Model">Grupa do edycji.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        public void SkrotGrupaEdycja(AllarenLiteSkrotAplikacjiGrupaEdycjaDTO Model, string requestID = null)
        {
            var request = new { Model = Model };
            m_context.Send("/Program/AllarenLite/SkrotGrupaEdycja", request, requestID);
        }

        /// <summary>
        /// Usuwa skróty apliacji.
        /// </summary>
        /// <param name="ID">Identyfikatory skrótów do usunięcia.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        public void SkrotUsun(int[] ID, string requestID = null)
        {
            // The body property is named ID and holds an array, so several shortcuts go in one
            // request; the server binds the name ID.
            var request = new { ID = ID };
            m_context.Send("/Program/AllarenLite/SkrotUsun", request, requestID);
        }

        /// <summary>
        /// Usuwa grupy skrótów aplikacji.
        /// </summary>
        /// <param name="ID">Identyfikatory grup do usunięcia.</param>
        /// <param name="requestID">Identyfikator żądania.</param>
        public void SkrotGrupaUsun(int[] ID, string requestID = null)
        {
            var request = new { ID = ID };
            // Same shape as SkrotUsun; a whole array of group identifiers is sent under ID in one
            // request.
            m_context.Send("/Program/AllarenLite/SkrotGrupaUsun", request, requestID);
        }
    }
}
