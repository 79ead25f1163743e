using Allaren.API.DTO;
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.Produkcja;

namespace Allaren.API.Controllers.AllarenUser.Produkcja
{
    /// <summary>
    /// Metody obs³uguj¹ce zlecenia produkcyjne
    /// </summary>
    public class ZlecenieController
    {
        /// <summary>
        /// Payloads here are also wrapped in an anonymous object whose property is named after the
        /// parameter. Keeping the parameter named Model keeps the JSON key the server expects. The
        /// path strings must match the server routes exactly, since nothing in this class checks
        /// them.
        /// </summary>
        private readonly IContext m_context;
        /// <summary>
        /// Inicjuje now¹ instancjê kontrolera
        /// </summary>
        /// <param name="context">Kontekst wysy³ania ¿¹dañ do API</param>
        public ZlecenieController(IContext context)
        {
            // The context is kept as given and is never replaced, so every call from this instance
            // goes through the same one. Null is not rejected here.
            m_context = context;
        }

        /// <summary>
        /// Zwraca listê zleceñ produkcyjnych
        /// </summary>
        /// <param name="Model">Parametry g³ówne zapytania</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Lista zleceñ produkcyjnych spe³niaj¹cych kryteria zapytania</returns>
        public ListaRekordowDTO<ZlecenieProdukcyjneDTO, ZlecenieProdukcyjnePodsumowanieDTO> Lista(ZlecenieProdukcyjneZapytanieDTO Model, string requestID = null)
            => m_context.Send<ListaRekordowDTO<ZlecenieProdukcyjneDTO, ZlecenieProdukcyjnePodsumowanieDTO>>("/Produkcja/Zlecenie/Lista", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Dodaje nowe zlecenie produkcyjne
        /// </summary>
        /// <param name="Model">Nowe zlecenie produkcyjne</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Zlecenie utworzone</returns>
        public ZlecenieUtworzoneDTO Dodaj(ZlecenieProdukcyjneNoweDTO Model, string requestID = null)
            => m_context.Send<ZlecenieUtworzoneDTO>("/Produkcja/Zlecenie/Dodaj", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zmienia parametry rekordu zlecenia produkcyjnego
        /// </summary>
        /// <param name="Model">Nowe parametry zlecenia produkcyjnego</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Zlecenie utworzone</returns>
        public ZlecenieUtworzoneDTO Aktualizuj(ZlecenieProdukcyjneAktualizacjaDTO Model, string requestID = null)
            => m_context.Send<ZlecenieUtworzoneDTO>("/Produkcja/Zlecenie/Aktualizuj", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa zlecenie produkcyjne
        /// </summary>
        /// <param name="Model">Parametry zawieraj¹ce identyfikator rekordu do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void Usun(ZlecenieProdukcyjneAktualizacjaDTO Model, string requestID = null)
           => m_context.Send("/Produkcja/Zlecenie/Usun", new
           {
               Model
           }, requestID);

        /// <summary>
        /// Dodaje now¹ pozycjê zlecenia produkcyjnego
        /// </summary>
        /// <param name="Model">Nowa pozycja zlecenia produkcyjnego</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Pozycja utworzona</returns>
        public UtworzonyRekordDTO DodajPozycjeZlecenia(PozycjaZleceniaProdukcyjnegoNowaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Zlecenie/DodajPozycjeZlecenia", new
            {
                Model
            }, requestID);
        /// <summary>
        /// Dodaje now¹ pozycjê zlecenia produkcyjnego wzglêdem im³a
        /// </summary>
        /// <param name="Model">Nowa pozycja zlecenia produkcyjnego</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Pozycje utworzone</returns>
        public UtworzonyRekordDTO[] DodajPozycjeZleceniaLka(PozycjaZleceniaProdukcyjnegoNowaLkaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO[]>("/Produkcja/Zlecenie/DodajPozycjeZleceniaLka", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zmienia parametry rekordu pozycji zlecenia produkcyjnego
        /// </summary>
        /// <param name="Model">Nowe parametry pozycji zlecenia produkcyjnego</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public UtworzonyRekordDTO AktualizujPozycjeZlecenia(PozycjaZleceniaProdukcyjnegoAktualizacjaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Zlecenie/AktualizujPozycjeZlecenia", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa pozycjê zlecenia produkcyjnego
        /// </summary>
        /// <param name="Model">Parametry zawieraj¹ce identyfikator pozycji zlecenia produkcyjnego do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void UsunPozycjeZlecenia(PozycjaZleceniaProdukcyjnegoAktualizacjaDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Zlecenie/UsunPozycjeZlecenia", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Procedura rewidacji pozycji zlecenia produkcyjnego
        /// </summary>
        /// <param name="Model">Parametry zawieraj¹ce identyfikator pozycji zlecenia produkcyjnego</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void RewidujPozycjeZlecenia(PozycjaZleceniaProdukcyjnegoRewizjaDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Zlecenie/RewidujPozycjeZlecenia", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zmienia podpiêty dokument zlecenia produkcyjnego
        /// </summary>
        /// <param name="Model">Nowe parametry rekordu odwo³añ</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Czy zaktualizowano</returns>
        public bool PodepnijDokument(ZleceniePodpiecieDokumentuDTO Model, string requestID = null)
            => m_context.Send<bool>("/Produkcja/Zlecenie/PodepnijDokument", new
            {
                Model
            }, requestID);
    }
}
