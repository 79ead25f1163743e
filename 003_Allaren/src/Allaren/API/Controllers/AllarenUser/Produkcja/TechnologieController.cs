using Allaren.API.DTO;
using Allaren.API.DTO.Produkcja;

namespace Allaren.API.Controllers.AllarenUser.Produkcja
{
    /// <summary>
    /// Metody obs³uguj¹ce technologie
    /// </summary>
    public class TechnologieController
    {
        /// <summary>
        /// Every call in this controller goes through this single context, which is fixed at
        /// construction. Each payload is an anonymous object with one property named Model, so the
        /// request body has a Model key wrapping the DTO. Renaming the Model parameter changes that
        /// wire name, and the server would then no longer find the DTO.
        /// </summary>
        private readonly IContext m_context;
        /// <summary>
        /// Inicjuje now¹ instancjê kontrolera
        /// </summary>
        /// <param name="context">Kontekst wysy³ania ¿¹dañ do API</param>
        public TechnologieController(IContext context)
        {
            // The context is stored without a null check, so a null context only fails at the
            // first call. The paths passed to it are relative and start with
            // /Produkcja/Technologie/, so resolving them against a server address is left to the
            // context.
            m_context = context;
        }

        /// <summary>
        /// Dodaje nowy rekord technologii
        /// </summary>
        /// <param name="Model">Nowa technologia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Techonologia utworzona</returns>
        public UtworzonyRekordDTO Dodaj(TechnologiaNowaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/Dodaj", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Aktualizuje rekord technologii
        /// </summary>
        /// <param name="Model">Nowe parametry technologii</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Techonologia utworzona</returns>
        public UtworzonyRekordDTO Aktualizuj(TechnologiaAktualizacjaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/Aktualizuj", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa technologiê
        /// </summary>
        /// <param name="Model">Parametr z ID rekordu do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void Usun(TechnologiaAktualizacjaDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/Usun", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Zatwierdza technologiê
        /// </summary>
        /// <param name="Model">Parametr z ID rekordu do aktualizacji</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void Zatwierdz(TechnologiaZatwierdzenieDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/Zatwierdz", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa dane technologii
        /// </summary>
        /// <param name="Model">Parametr z ID rekordu do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void UsunDane(TechnologiaUsuwanieDanychDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/UsunDane", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Dodaje operacjê do technologii
        /// </summary>
        /// <param name="Model">Nowa operacja</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Operacja utworzona</returns>
        public UtworzonyRekordDTO DodajOperacje(OperacjaTechnologicznaNowaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/DodajOperacje", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Aktualizuje rekord operacji
        /// </summary>
        /// <param name="Model">Nowe parametry operacji</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Operacja utworzona</returns>
        public UtworzonyRekordDTO AktualizujOperacje(OperacjaTechnologicznaAktualizacjaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/AktualizujOperacje", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa operacje
        /// </summary>
        /// <param name="Model">Parametr z ID rekordu do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void UsunOperacje(OperacjaTechnologicznaAktualizacjaDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/UsunOperacje", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Dodaje materia³ do technologii
        /// </summary>
        /// <param name="Model">Nowy materia³</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Materia³ dodany do technologii</returns>
        public UtworzonyRekordDTO DodajMaterialowke(MaterialowkaTechnologiiNowaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/DodajMaterialowke", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Aktualizuje rekord materia³u w technologii
        /// </summary>
        /// <param name="Model">Nowe parametry materia³u w technologii</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Materia³ zaktualizowany</returns>
        public UtworzonyRekordDTO AktualizujMaterialowke(MaterialowkaTechnologiiAktualizacjaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/AktualizujMaterialowke", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa materia³ z technologii
        /// </summary>
        /// <param name="Model">Parametr z ID rekordu do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void UsunMaterialowke(MaterialowkaTechnologiiAktualizacjaDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/UsunMaterialowke", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Tworzy zale¿noœæ miêdzy dwiema operacjami
        /// </summary>
        /// <param name="Model">Nowa relacja</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Relacja utworzona</returns>
        public UtworzonyRekordDTO DodajRelacjeNastPoprz(OperacjaTechnologicznaPoprzednikNastepnikDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/DodajRelacjeNastPoprz", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa relacjê nastêpnoœci / poprzednoœci miêdzy dwiema operacjami 
        /// </summary>
        /// <param name="Model">Parametr z ID rekordu do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void UsunRelacjeNastPoprz(OperacjaTechnologicznaPoprzednikNastepnikDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/UsunRelacjeNastPoprz", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Tworzy zale¿noœæ miêdzy stanowiskiem a operacj¹
        /// </summary>
        /// <param name="Model">Nowa relacja</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Relacja utworzona</returns>
        public UtworzonyRekordDTO DodajStanowiskoDoOperacji(StanowiskoOperacjiNoweDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/DodajStanowiskoDoOperacji", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa relacjê stanowiska z operacj¹
        /// </summary>
        /// <param name="Model">Parametr z ID rekordu do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void UsunStanowisko(StanowiskoOperacjiAktualizacjaDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/UsunStanowisko", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Dodaje spinacz do technologii
        /// </summary>
        /// <param name="Model">Nowy spinacz</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Spinacz dodany do technologii</returns>
        public UtworzonyRekordDTO DodajSpinacz(SpinaczOperacjiTechnologiiNowyDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/DodajSpinacz", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Aktualizuje rekord spinacza w technologii
        /// </summary>
        /// <param name="Model">Nowe parametry spinacza w technologii</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        /// <returns>Spinacz zaktualizowany</returns>
        public UtworzonyRekordDTO AktualizujSpinacz(SpinaczOperacjiTechnologiiAktualizacjaDTO Model, string requestID = null)
            => m_context.Send<UtworzonyRekordDTO>("/Produkcja/Technologie/AktualizujSpinacz", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Dodaje operacjê do spinacza
        /// </summary>
        /// <param name="Model">Nowa operacja do dodania</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void DodajOperacjeSpinacza(SpinaczOperacjiTechnologiiDodanieElementuDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/DodajOperacjeSpinacza", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa operacjê ze spinacza
        /// </summary>
        /// <param name="Model">Parametr z ID rekordu do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void UsunOperacjeSpinacza(SpinaczOperacjiTechnologiiUsuniecieElementuDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/UsunOperacjeSpinacza", new
            {
                Model
            }, requestID);

        /// <summary>
        /// Usuwa spinacz z technologii
        /// </summary>
        /// <param name="Model">Parametr z ID rekordu do usuniêcia</param>
        /// <param name="requestID">Unikalny identyfikator ¿¹dania u¿ywany do rozpoznania odpowiedzi. Je¿eli null, wartoœæ tworzona losowo</param>
        public void UsunSpinacz(SpinaczOperacjiTechnologiiAktualizacjaDTO Model, string requestID = null)
            => m_context.Send("/Produkcja/Technologie/UsunSpinacz", new
            {
                Model
            }, requestID);
    }
}
