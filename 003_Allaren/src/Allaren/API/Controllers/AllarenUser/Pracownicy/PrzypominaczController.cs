using Allaren.API.DTO;
using Allaren.API.DTO.Pracownicy.Przypominacz;

namespace Allaren.API.Controllers.AllarenUser.Pracownicy
{
    /// <summary>
    /// Metody obs³uguj¹ce przypominacz
    /// </summary>
    public class PrzypominaczController
    {
        /// <summary>
        /// Usun sends a bare PrzypomnienieID key rather than a Model wrapper, so it differs in
        /// shape from Dodaj and Aktualizuj. The parameter name sets the JSON key the server reads.
        /// </summary>
        private readonly IContext m_context;
        /// <summary>
        /// Inicjuje now¹ instancjê kontrolera
        /// </summary>
        /// <param name="context">Kontekst wysy³ania ¿¹dañ do API</param>
        public PrzypominaczController(IContext context)
        {
            // The context is stored without a null check, and every reminder call uses it.
            m_context = context;
        }

        /// <summary>
        /// Zwraca listê przypomnieñ
        /// </summary>
        /// <param name="Model">Parametry zapytania o przypomnienia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista przypomnieñ wg zapytania</returns>
        public ListaDTO<PrzypomnienieDTO> Lista(PrzypomnienieZapytanieDTO Model, string requestID = null)
            => m_context.Send<ListaDTO<PrzypomnienieDTO>>("/Pracownicy/Przypominacz/Lista", new
            {
                Model
            }, requestID);
        /// <summary>
        /// Dodaje nowe przypomnienie
        /// </summary>
        /// <param name="Model">Nowe przypomnienie</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Przypomnienie utworzone</returns>
        public UtworzonyRekordDTO Dodaj(PrzypomnienieNoweDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Pracownicy/Przypominacz/Dodaj", new
            {
                Model
            }, requestID);
        /// <summary>
        /// Zmienia parametry rekordu przypomnienia
        /// </summary>
        /// <param name="Model">Nowe parametry dla przypomnienia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void Aktualizuj(PrzypomnienieAktualizacjaDTO Model, string requestID = null)
            => m_context.Send("/Pracownicy/Przypominacz/Aktualizuj", new
            {
                Model
            }, requestID);
        /// <summary>
        /// Usuwa przypomnienie
        /// </summary>
        /// <param name="PrzypomnienieID">Parametry zawieraj¹ce identyfikator przypomnienia do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void Usun(int PrzypomnienieID, string requestID = null)
            => m_context.Send("/Pracownicy/Przypominacz/Usun", new
            {
                PrzypomnienieID
            }, requestID);
    }
}
