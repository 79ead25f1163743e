#region uses

using Allaren.API.DTO;
using Allaren.API.DTO.MWS.PrzesuniecieWM;

using Allaren.API.DTO.Dokumenty;
#endregion

namespace Allaren.API.Controllers.AllarenUser.MWS
{
    /// <summary>
    /// Controller zawierający funkcjonalności związane z dokumentami przesunięc w magazynie.
    /// </summary>
    public class PrzesunieciaWMController
    {
        /// <summary>
        /// Set once in the constructor and shared by every action.
        /// </summary>
        private readonly IContext m_context;

        /// <summary>
        /// Takes the shared context; no null check is made here.
        /// </summary>
        public PrzesunieciaWMController(IContext context)
        {
            m_context = context;
        }

        #region Akcje

        /// <summary>
        /// Dodaje nowy dokument przesunięcia.
        /// </summary>
        /// <param name="Model">DTO zawierające nagłówek i wykonania dokumentu przesunięcia.</param>
        /// <returns>DTO informacje o dodanym rekordzie</returns>
        public UtworzonyRekordDTO DodajDokument(DokumentWMNowyDTO Model, string requestID = null)
        {
            // The key sent is "Model", taken from the parameter name.
            var args = new
            {
                Model
            };
            // Creates the header and its executions in one request and returns the new record.
            return m_context.Send<UtworzonyRekordDTO>("/MWS/PrzesunieciaWM/DodajDokument", args, requestID);

        }

     
        /// <summary>
        /// Dodaje nowe wykonanie dla części strony dokumentu przesunięcia WM.
        /// </summary>
        /// <param name="Model">DTO zawierające dane nowego wykonania.</param>
        public void DodajWykonanieDlaStrony(DokumentWMWykonanieNoweDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // Adds an execution for one side of the document only.
            m_context.Send("/MWS/PrzesunieciaWM/DodajWykonanieDlaStrony", args, requestID);

        }


        /// <summary>
        /// Dla strony docelowej zaznacza do przeniesienia wszystkie jednostki logistyczne z magazynu na miejsce.
        /// </summary>
        /// <param name="Model">DTO zawierające dane zbiorczego przeniesienia.</param>
        public void PrzeniesWszystkoNaMiejsceMagazynowe(DokumentWMPrzeniesienieZbiorczeDTO Model, string requestID = null)
        {
            // The target-side and source-side bulk moves share one DTO type, so only the route
            // picks the direction.
            var args = new
            {
                Model
            };
            // Swapping this route with the source-side one would move units in the opposite
            // direction.
            m_context.Send("/MWS/PrzesunieciaWM/PrzeniesWszystkoNaMiejsceMagazynowe", args, requestID);

        }

        /// <summary>
        /// Dla strony źródłowej zaznacza do przeniesienia wszystkie jednostki logistyczne z miejsca na magazyn.
        /// </summary>
        /// <param name="Model">DTO zawierające dane zbiorczego przeniesienia.</param>
        public void PrzeniesWszystkoZMiejscaMagazynowego(DokumentWMPrzeniesienieZbiorczeDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // This is the source-side counterpart of PrzeniesWszystkoNaMiejsceMagazynowe.
            m_context.Send("/MWS/PrzesunieciaWM/PrzeniesWszystkoZMiejscaMagazynowego", args, requestID);

        }


        /// <summary>
        /// Wylicza niezrealizowany plan.
        /// </summary>
        /// <param name="Model">DTO z identyfikatorem wykonania.</param>
        /// <returns>Niezrealizowany plan.</returns>
        public decimal WyliczNiezrealizowanyPlan(DokumentWMNiezrealizowanyPlanZapytanieDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // The reply is read as a decimal quantity.
            return m_context.Send<decimal>("/MWS/PrzesunieciaWM/WyliczNiezrealizowanyPlan", args, requestID);

        }

 
        /// <summary>
        /// Dodaje plan dla strony dokumentu przesunięcia.
        /// </summary>
        /// <param name="Model">DTO zawierające dane nowego planu.</param>
        public void DodajPlanDlaStrony(DokumentWMPlanDlaStronyNowyDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // Adds a plan for one side of the document; DodajPlanDwustronny covers both sides.
            m_context.Send("/MWS/PrzesunieciaWM/DodajPlanDlaStrony", args, requestID);

        }

 
        /// <summary>
        /// Dodaje plan dwustronny dokumentu przesunięcia.
        /// </summary>
        /// <param name="Model">DTO zawierające dane nowego planu.</param>
        public void DodajPlanDwustronny(DokumentWMPlanNowyDTO Model, string requestID = null)
        {
            var args = new
            {
                Model
            };
            // Takes a different DTO from DodajPlanDlaStrony, because this plan covers both sides.
            m_context.Send("/MWS/PrzesunieciaWM/DodajPlanDwustronny", args, requestID);

        }

        #endregion

    }
}
