using Allaren.API.DTO;
using Allaren.API.DTO.Pracownicy;

namespace Allaren.API.Controllers.AllarenUser.Pracownicy
{
    /// <summary>
    /// Metody do obsługi faktycznego spędzonego czasu przez pracowników w różnych lokalizacjach
    /// </summary>
    public class CzasozliczarkaController
    {
        /// <summary>
        /// Unlike most calls, ZakonczPrace sends a bare int, and the anonymous object turns it into
        /// a top-level PracownikID key instead of a Model wrapper. Renaming that parameter changes
        /// the key the server reads.
        /// </summary>
        private readonly IContext m_context;
        /// <summary>
        /// Inicjuje nową instancję kontrolera
        /// </summary>
        /// <param name="context">Kontekst wysyłania żądań do API</param>
        public CzasozliczarkaController(IContext context)
        {
            // The context is stored unchanged, and a null context is not caught until the first
            // call is made.
            m_context = context;
        }
        /// <summary>
        /// Zwraca listę pracy dla podanego zakresu
        /// </summary>
        /// <param name="Model">Parametry zapytania o pracę</param>
        /// <param name="requestID">Unikalny identyfikator żądania używany do rozpoznania odpowiedzi. Jeżeli null, wartość tworzona losowo</param>
        /// <returns>Lista pracy dla zapytania</returns>
        public ListaDTO<PracaDTO> Lista(PracaZapytanieDTO Model, string requestID = null)
            => m_context.Send<ListaDTO<PracaDTO>>("/Pracownicy/Czasozliczarka/Lista", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Rozpoczyna nową pracę pracownika
        /// </summary>
        /// <param name="Model">Rozpoczęcie nowej pracy - parametry pracownika, stanowiska, operacji itd.</param>
        /// <param name="requestID">Unikalny identyfikator żądania używany do rozpoznania odpowiedzi. Jeżeli null, wartość tworzona losowo</param>
        /// <returns>Praca rozpoczęta</returns>
        public UtworzonyRekordDTO RozpocznijPrace(PracaNowaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Pracownicy/Czasozliczarka/RozpocznijPrace", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zmienia status pracy pracownika wymuszając zakończenie rozpoczętego zgłoszenia pracy
        /// </summary>
        /// <param name="PracownikID">Parametry pracownika, którego praca zostaje zakończona</param>
        /// <param name="requestID">Unikalny identyfikator żądania używany do rozpoznania odpowiedzi. Jeżeli null, wartość tworzona losowo</param>
        public void ZakonczPrace(int PracownikID, string requestID = null)
            => m_context.Send("/Pracownicy/Czasozliczarka/ZakonczPrace", new
            {
                PracownikID
            }, requestID);

        /// <summary>
        /// Ręcznie zgłasza pracę pracownika
        /// </summary>
        /// <param name="Model">Parametry zgłaszania pracy - nowy rekord pracy importu</param>
        /// <param name="requestID">Unikalny identyfikator żądania używany do rozpoznania odpowiedzi. Jeżeli null, wartość tworzona losowo</param>
        /// <returns>Praca utworzona</returns>
        public UtworzonyRekordDTO Dodaj(PracaImportDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Pracownicy/Czasozliczarka/Dodaj", new
            {
                Model
            }, requestID);
    }
}
