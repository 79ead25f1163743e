using Allaren.API.DTO;
using Allaren.API.DTO.MWS.DyspozycjaMagazyniera;
using Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Wykonanie;
using Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan;
using Allaren.API.DTO.MWS.DyspozycjaMagazyniera.WToku;

namespace Allaren.API.Controllers.AllarenUser.MWS
{
    /// <summary>
    /// Warehouse keeper instruction actions; each one sends a single request through the shared
    /// context.
    /// </summary>
    public class DyspozycjeMagazynieraController
    {
        /// <summary>
        /// Set once in the constructor and used by every action.
        /// </summary>
        private readonly IContext m_context;

        /// <summary>
        /// Takes the shared context; no null check is made here.
        /// </summary>
        public DyspozycjeMagazynieraController(IContext context)
        {
            m_context = context;
        }

        /// <summary>
        /// Dodaje dyspozycje magazyniera oraz szczegóły realizowanych przez niego prac
        /// </summary>
        /// <param name="model">Podstawowe informacje o planie do realizacji oraz jego szczegóły</param>
        /// <returns>Informacje o dodanych rekordach</returns>
        public UtworzonyRekordDTO[] DodajPlany(PlanNowyDTO model, string requestID = null)
        {
            // Members here are named "model" in lower case except in OperacjeWToku, so the keys
            // sent differ in case between methods.
            var args = new
            {
                model
            };
            // Returns an array because one plan model can create several records.
            return m_context.Send<UtworzonyRekordDTO[]>("/MWS/DyspozycjeMagazyniera/DodajPlany", args, requestID);

        }

        /// <summary>
        /// Kalkuluje domyślną ilość dla realizacji operacji wg partii
        /// </summary>
        /// <param name="model">Dane operacji wg partii</param>
        /// <returns>Domyślna ilość</returns>
        public decimal KalkulujDomyslnaIlosc(OperacjaWgPartiiDTO model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // The reply is read as a decimal, so the quantity keeps its fractional part.
            return m_context.Send<decimal>("/MWS/DyspozycjeMagazyniera/KalkulujDomyslnaIlosc", args, requestID);
        }


        /// <summary>
        /// Wylicza operacje w toku dla zmiany lub towaru na wskazanym składzie.
        /// </summary>
        /// <param name="Model">Dane wejściowe do wyliczenia operacji w toku.</param>
        /// <returns>Wylicza operacje i zwraca operacje w toku</returns>
        public OperacjeWTokuWynikDTO OperacjeWToku(OperacjeWTokuWyliczDTO Model, string requestID = null)
        {
            // This method alone uses "Model" with a capital letter as its key.
            var args = new
            {
                Model
            };
            return m_context.Send<OperacjeWTokuWynikDTO>("/MWS/DyspozycjeMagazyniera/OperacjeWToku", args, requestID);
        }

        /// <summary>
        /// Usuwa dyspozycje magazyniera oraz szczegóły realizowanych przez niego prac
        /// </summary>
        /// <param name="model">Informacje w zakresie identyfikatorów planów do usunięcia</param>
        public void Usun(PlanUsunDTO model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // Removes the plans named by the identifiers in the DTO; nothing is returned.
            m_context.Send("/MWS/DyspozycjeMagazyniera/Usun", args, requestID);

        }

        /// <summary>
        /// Wykonuje zadaną operację dla zadanej JL
        /// </summary>
        /// <param name="model">Filtry identyfikujące operacje</param>
        public void WykonajDlaJL(OperacjaWgJLWykonajDTO model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // This is the logistic-unit form of execution; WykonajDlaPartii does the same by
            // batch.
            m_context.Send("/MWS/DyspozycjeMagazyniera/WykonajDlaJL", args, requestID);

        }

        /// <summary>
        /// Wykonuje zadaną operację dla zadanej partii
        /// </summary>
        /// <param name="model">Filtry identyfikujące operacje</param>
        public void WykonajDlaPartii(OperacjaWgPartiiWykonajDTO model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // Uses a separate route and DTO from WykonajDlaJL.
            m_context.Send("/MWS/DyspozycjeMagazyniera/WykonajDlaPartii", args, requestID);

        }

        /// <summary>
        /// Wylicza plan skumulowany, z uwzględnieniem zrealizowanych ilości jako identyfikatorach planu oraz szczegółów planu
        /// </summary>
        /// <param name="model">Filtry określające plany</param>
        /// <returns>Informacja o planie skumulowanym</returns>
        public PlanSkumulowanyWynikDTO WyliczPlanSkumulowany(PlanSkumulowanyWyliczDTO model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // The server works out the cumulated plan; the client only passes the filters.
            return m_context.Send<PlanSkumulowanyWynikDTO>("/MWS/DyspozycjeMagazyniera/WyliczPlanSkumulowany", args, requestID);
        }

        /// <summary>
        /// Wylicza jednostki logistyczne.
        /// </summary>
        /// <param name="model">Dane wejściowe do wyliczenia jednostek logistycznych</param>
        /// <returns>Wynik wyliczenia jednostek logistycznych</returns>
        public JednostkiLogistyczneWynikDTO JednostkiLogistyczne(JednostkiLogistyczneWyliczDTO model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // Returns the result DTO exactly as it is read from the reply.
            return m_context.Send<JednostkiLogistyczneWynikDTO>("/MWS/DyspozycjeMagazyniera/JednostkiLogistyczne", args, requestID);
        }

        /// <summary>
        /// Wylicza ilość do zrealizowania przez zadaną dyspozycję magazyniera (plan).
        /// </summary>
        /// <param name="model">Dane do kalkulacji ilości</param>
        /// <returns>Wynik kalkulacji</returns>
        public PlanIloscWynikKalkulacjiDTO KalkulujIlosc(PlanIloscKalkulujDTO model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // Unlike KalkulujDomyslnaIlosc, this returns a result DTO rather than a bare decimal.
            return m_context.Send<PlanIloscWynikKalkulacjiDTO>("/MWS/DyspozycjeMagazyniera/KalkulujIlosc", args, requestID);
        }

        /// <summary>
        /// Runs repacking for a batch through its own route, separate from WykonajDlaPartii.
        /// </summary>
        public void WykonajPrzepakowanieDlaPartii(OperacjaPrzepakowaniaWgPartiiWykonajDTO model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // Returns nothing.
            m_context.Send("/MWS/DyspozycjeMagazyniera/WykonajPrzepakowanieDlaPartii", args, requestID);

        }
        /// <summary>
        /// Resetuje jednostki logistyczne do stanu z przed pracy jednostki logistycznej
        /// </summary>
        /// <param name="model">Model zawierający informację</param>
        public void ResetujJednostkiLogistyczne(DyspozycjaMagazynieraJednostkiLogistyczneResetujDTO model, string requestID = null)
        {
            var args = new
            {
                model
            };
            // Asks the server to reset the logistic units; the client keeps no state of its own.
            m_context.Send("/MWS/DyspozycjeMagazyniera/ResetujJednostkiLogistyczne", args, requestID);

        }
    }
}
