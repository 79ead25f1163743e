using Allaren.API.DTO;
using Allaren.API.DTO.Produkcja;

namespace Allaren.API.Controllers.AllarenUser.Produkcja
{
    /// <summary>
    /// Thin client for the production job card endpoints: each method wraps its model in an object
    /// with a single Model property and sends it to a fixed path, so the server sees the payload
    /// under the key Model.
    /// </summary>
    public class KKWController
    {
        /// <summary>
        /// Every request goes through this context; the controller holds no other state, so one
        /// instance can serve calls in any order.
        /// </summary>
        private readonly IContext m_context;

        /// <summary>
        /// The context is stored as given, with no null check here; a null context fails only at
        /// the first request.
        /// </summary>
        public KKWController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        /// Zwraca listę rekordów
        /// </summary>
        /// <param name="Model">Model z parametrami zapytania</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public ListaDTO<PlanPracowniczyKKWDTO> ListaPlanowPracowniczych(PlanPracowniczyKKWZapytanieDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // The path string is the whole routing contract: a typo or renamed segment is not
            // caught at compile time and only shows up when the server rejects the call.
            return m_context.Send<ListaDTO<PlanPracowniczyKKWDTO>>("/Produkcja/KKW/ListaPlanowPracowniczych", _args, requestID);
        }
        /// <summary>
        /// Dodaje nowy rekord
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajPlanPracowniczy(PlanPracowniczyKKWNowyDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Returns the created record as reported by the server; the plan itself is not echoed
            // back.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/DodajPlanPracowniczy", _args, requestID);
        }
        /// <summary>
        /// Modyfikuje rekord o podanym ID
        /// </summary>
        /// <param name="Model">Model zawierający wymagane do aktualizacji pola</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void AktualizujPlanuPracowniczego(PlanPracowniczyKKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // The method name and path both read AktualizujPlanuPracowniczego; the path must keep
            // that exact spelling to match the server route even if the C# name is changed.
            m_context.Send("/Produkcja/KKW/AktualizujPlanuPracowniczego", _args, requestID);
        }
        /// <summary>
        /// Usuwa rekord o podanym ID
        /// </summary>
        /// <param name="Model">Model z polem ID_REKORDU</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void UsunPlanPracowniczy(PlanPracowniczyKKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Takes the update model because deletion only needs the record ID it carries.
            m_context.Send("/Produkcja/KKW/UsunPlanPracowniczy", _args, requestID);
        }

        /// <summary>
        /// Ustawia globalny plan wydajności danej KKW
        /// </summary>
        /// <param name="Model">Model z polem ID_REKORDU i PLAN.</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void UstawPlan(PlanKKWDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // No result is read back, so the caller learns of success only through the context not
            // throwing.
            m_context.Send("/Produkcja/KKW/UstawPlan", _args, requestID);
        }

        /// <summary>
        /// Dodaje nową kartę kontroli wykonania oraz opcjonalnie linii zleceń, które zapotrzebowuje
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO Dodaj(KKWNoweDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Both this and DodajRealizujacePozycjeZlecenia take the same KKWNoweDTO; only the
            // path decides which creation rule the server applies, so swapping the paths would
            // silently change behaviour.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/Dodaj", _args, requestID);
        }

        /// <summary>
        /// Dodaje nową kartę kontroli wykonania opartą o realizującą linię zleceń
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajRealizujacePozycjeZlecenia(KKWNoweDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Same model as Dodaj, but sent to the route that bases the card on an order line.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/DodajRealizujacePozycjeZlecenia", _args, requestID);
        }

        /// <summary>
        /// Usunięcie nowej KKW
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void Usun(KKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Reuses KKWAktualizacjaDTO, the same type AktualizujCeny sends, so the model alone
            // does not say whether a call deletes or reprices.
            m_context.Send("/Produkcja/KKW/Usun", _args, requestID);
        }

        /// <summary>
        /// Zamykanie karty KKW
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void Zamknij(KKWZamkniecieDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Closing has its own model type, unlike deletion and price update, which share one.
            m_context.Send("/Produkcja/KKW/Zamknij", _args, requestID);
        }

        /// <summary>
        /// Aktualizacja ceny na karcie KKW będąca sumą cen składowych
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void AktualizujCeny(KKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // The server recomputes the price from the card's components; nothing is returned, so
            // read the card again to see the new total.
            m_context.Send("/Produkcja/KKW/AktualizujCeny", _args, requestID);
        }

        /// <summary>
        /// Dodaje nową operacje do karty kontroli wykonania
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajOperacje(OperacjaKKWNowaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/DodajOperacje", _args, requestID);
        }
        /// <summary>
        /// Modyfikacja istniejącej operacji
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO AktualizujOperacje(OperacjaKKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // An update still returns a UtworzonyRekordDTO, the same shape as creation, so callers
            // can treat both uniformly.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/AktualizujOperacje", _args, requestID);
        }
        /// <summary>
        /// Usunięcia operacji
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void UsunOperacje(OperacjaKKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Shares OperacjaKKWAktualizacjaDTO with AktualizujOperacje; the path is the only
            // difference between changing and deleting.
            m_context.Send("/Produkcja/KKW/UsunOperacje", _args, requestID);
        }

        /// <summary>
        /// Dodanie dowolnego materiału do operacji
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajMaterialowke(MaterialowkaKKWNowaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/DodajMaterialowke", _args, requestID);
        }
        /// <summary>
        /// Modyfikacja istniejącej materiałówki
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO AktualizujMaterialowke(MaterialowkaKKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/AktualizujMaterialowke", _args, requestID);
        }
        /// <summary>
        /// Usunięcie materiałówki
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void UsunMaterialowke(MaterialowkaKKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            m_context.Send("/Produkcja/KKW/UsunMaterialowke", _args, requestID);
        }

        /// <summary>
        /// Dodaje dyspozycje magazynowa
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajDyspozycjeMagazynowa(DyspozycjaMagazynowaNowaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Creation, update and fulfilment of warehouse orders all return UtworzonyRekordDTO;
            // only deletion returns nothing.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/DodajDyspozycjeMagazynowa", _args, requestID);
        }
        /// <summary>
        /// Aktualizowanie dyspozycji magazynowej
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO AktualizujDyspozycjeMagazynowa(DyspozycjaMagazynowaAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/AktualizujDyspozycjeMagazynowa", _args, requestID);
        }
        /// <summary>
        /// Usunięcie dyspozycji magazynowej
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void UsunDyspozycjeMagazynowa(DyspozycjaMagazynowaAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            m_context.Send("/Produkcja/KKW/UsunDyspozycjeMagazynowa", _args, requestID);
        }
        /// <summary>
        /// Realizacja dyspozycji magazynowej np. poprzez stworzenie zamówienia zakupu
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO RealizujDyspozycjeMagazynowa(DyspozycjaMagazynowaRealizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Fulfilment may create another record, such as a purchase order, whose identity comes
            // back in the result.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/RealizujDyspozycjeMagazynowa", _args, requestID);
        }

        /// <summary>
        /// Dodawanie ograniczenia kolejności operacji do postaci Nastepnik KKW KlientNastepnik Operacja -> Poprzedni KKW KlientPoprzedni Operacja
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajRelacjeNastPoprz(OperacjaKKWPoprzednikNastepnikDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // The same model type is sent to add and to remove the ordering link, so the link is
            // identified by its fields rather than by a separate ID.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/DodajRelacjeNastPoprz", _args, requestID);
        }
        /// <summary>
        /// Usunięcie ograniczenia kolejności operacji
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void UsunRelacjeNastPoprz(OperacjaKKWPoprzednikNastepnikDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            m_context.Send("/Produkcja/KKW/UsunRelacjeNastPoprz", _args, requestID);
        }

        /// <summary>
        /// Dodanie stanowiska do możliwych listy stanowisk realizowania nowej operacji
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajStanowiskoDoOperacji(StanowiskoOperacjiKKWNoweDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Adding and removing a workstation use different model types, unlike the ordering
            // links.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/DodajStanowiskoDoOperacji", _args, requestID);
        }
        /// <summary>
        /// Usunięcie stanowiska
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void UsunStanowisko(StanowiskoOperacjiKKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            m_context.Send("/Produkcja/KKW/UsunStanowisko", _args, requestID);
        }

        /// <summary>
        /// Dodane operacji realizującej asortyment na spince
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajSpinacz(SpinaczOperacjiKKWNowyDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Create and update share the UtworzonyRekordDTO result; adding or removing member
            // operations goes through the separate DodajOperacjeSpinacza and UsunOperacjeSpinacza
            // calls.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/DodajSpinacz", _args, requestID);
        }
        /// <summary>
        /// Modyfikacja istniejącej operacji
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO AktualizujSpinacz(SpinaczOperacjiKKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/AktualizujSpinacz", _args, requestID);
        }
        /// <summary>
        /// Dodanie operacji por składowej spinacza
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void DodajOperacjeSpinacza(SpinaczOperacjiKKWDodanieElementuDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Adding a member returns nothing, so no record ID for the link is available to the
            // caller.
            m_context.Send("/Produkcja/KKW/DodajOperacjeSpinacza", _args, requestID);
        }
        /// <summary>
        /// Usunięcie operacji z spinacza
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void UsunOperacjeSpinacza(SpinaczOperacjiKKWUsuniecieElementuDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            m_context.Send("/Produkcja/KKW/UsunOperacjeSpinacza", _args, requestID);
        }
        /// <summary>
        /// Usunięcie spinacza
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public void UsunSpinacz(SpinaczOperacjiKKWAktualizacjaDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            m_context.Send("/Produkcja/KKW/UsunSpinacz", _args, requestID);
        }

        /// <summary>
        /// Wykonanie spinacza. Dodanie wykonania dla operacji spinacza, wykonanie(a) jej składowych
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO[] WykonajSpinacz(SpinaczOperacjiKKWWykonanieNoweDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // The only call here that returns an array: one executing request may create several
            // records, one for the grouping operation and others for its members.
            return m_context.Send<UtworzonyRekordDTO[]>("/Produkcja/KKW/WykonajSpinacz", _args, requestID);
        }

        /// <summary>
        /// Dodaje wykonanie na operacji
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO DodajWykonanie(WykonanieKKWNoweDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // DodajWykonanie records progress in one step; RozpocznijWykonanie and
            // ZakonczWykonanie split it into start and finish calls with their own models.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/DodajWykonanie", _args, requestID);
        }
        /// <summary>
        /// Rozpoczyna wykonanie operacji zwiększając jej RobineniPlanowane o ilość przepracowaną
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO RozpocznijWykonanie(WykonanieKKWRozpoczecieDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Start and finish are separate requests, so the server holds the progress record open
            // between them.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/RozpocznijWykonanie", _args, requestID);
        }
        /// <summary>
        /// Modyfikuje datę zamknięcia operacji i jej RobineniePlanowane
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO ZakonczWykonanie(WykonanieKKWZakonczenieDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/ZakonczWykonanie", _args, requestID);
        }
        /// <summary>
        /// Wydanie pozycji magazynowej
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO WydajPozycjeRozchoduZKKW(WydanieRozchoduKKWDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            // Issue and receipt go through the card's paths, so the warehouse movement is tied to
            // this card on the server side.
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/WydajPozycjeRozchoduZKKW", _args, requestID);
        }
        /// <summary>
        /// Przyjęcie wyrobu gotowego na magazyn
        /// </summary>
        /// <param name="Model">Model przekazany w zapytaniu</param>
        /// <param name="requestID">Customowy identyfikator zapytania (można ustawić inny) pomocny przy developmencie</param>
        public UtworzonyRekordDTO PrzyjmijPozycjePrzychoduZKKW(PrzyjeciePrzychoduKKWDTO Model, string requestID = null)
        {
            var _args = new { Model = Model };
            return m_context.Send<UtworzonyRekordDTO>("/Produkcja/KKW/PrzyjmijPozycjePrzychoduZKKW", _args, requestID);
        }
    }
}
