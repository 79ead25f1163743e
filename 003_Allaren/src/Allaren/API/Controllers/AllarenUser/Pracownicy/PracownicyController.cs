using System.Threading;

using Allaren.API.DTO;
using Allaren.API.DTO.Pracownicy;

namespace Allaren.API.Controllers.AllarenUser.Pracownicy
{
    /// <summary>
    /// Metody obs³uguj¹ce pracowników
    /// </summary>
    public class PracownicyController
    {
        /// <summary>
        /// Only Lista passes a cancellation token on to the context. The other calls here cannot be
        /// cancelled from this class. The token is a nullable CancellationToken, and its default is
        /// null rather than CancellationToken.None.
        /// </summary>
        private readonly IContext m_context;
        /// <summary>
        /// Inicjuje now¹ instancjê kontrolera
        /// </summary>
        /// <param name="context">Kontekst wysy³ania ¿¹dañ do API</param>
        public PracownicyController(IContext context)
        {
            // The context is stored as given. Payloads use a Model property named after the
            // parameter, so the parameter name is part of the request format.
            m_context = context;
        }

        /// <summary>
        /// Zwraca listê pracowników
        /// </summary>
        /// <param name="Model">Parametry zapytania o pracownika</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <param name="cancellationToken">Token do anulowania ¿¹dania</param>
        /// <returns>Lista pracowników wg zapytania</returns>
        public ListaRekordowDTO<Pracownik2DTO> Lista(PracownikZapytanie2DTO Model, string requestID = null,
            CancellationToken? cancellationToken = default)
            => m_context.Send<ListaRekordowDTO<Pracownik2DTO>>("/Pracownicy/Pracownicy/Lista", new
            {
                Model
            }, requestID, cancellationToken);

        /// <summary>
        /// Zwraca listê grup pracowników
        /// </summary>
        /// <param name="Model">Parametry zapytania o grupy pracowników</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista grup pracowników wg zapytania</returns>
        public ListaRekordowDTO<GrupaDTO> Grupy(GrupaZapytanieDTO Model, string requestID = null)
            => m_context.Send<ListaRekordowDTO<GrupaDTO>>("/Pracownicy/Pracownicy/Grupy", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zwraca listê identyfikatorów pracowników, którzy spe³niaj¹ podane parametry
        /// </summary>
        /// <param name="Model">Parametry zapytania o pracowników grup pracowników</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista identyfikatorów pracowników grup wg zapytania</returns>
        public int[] ZnajdzPracownikowGrupy(PracownikGrupaZapytanieDTO Model, string requestID = null)
            => m_context.Send<int[]>("/Pracownicy/Pracownicy/ZnajdzPracownikowGrupy", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zwraca listê identyfikatorów pracowników, którzy spe³niaj¹ podane parametry
        /// </summary>
        /// <param name="Model">Parametry zapytania o pracowników grupy grup pracowników</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista identyfikatorów pracowników grup grup wg zapytania</returns>
        public int[] ZnajdzPracownikowGrup(PracownikGrupyZapytanieDTO Model, string requestID = null)
            => m_context.Send<int[]>("/Pracownicy/Pracownicy/ZnajdzPracownikowGrup", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Znajduje i zwraca pracownika
        /// </summary>
        /// <param name="Model">Parametry zapytania o pracownika</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Pracownik wg zapytania</returns>
        public PracownikDTO Pracownik(PracownikZapytanieDTO Model, string requestID = null) =>
            m_context.Send<PracownikDTO>("/Pracownicy/Pracownicy/Pracownik", new
            {
                Model
            }, requestID);
    }
}
