/*
 * Asks for the unfulfilled part of the plan for one internal-move document, narrowed by storage
 * location, batch and the EStronaWM side. Strona is a non-nullable enum, so it always carries a
 * value.
 */
using Allaren.API.DTO.Dokumenty;

namespace Allaren.API.DTO.MWS.PrzesuniecieWM
{
    public class DokumentWMNiezrealizowanyPlanZapytanieDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }

        /// <summary>
        /// Miejsce magazynowe po stronie docelowej
        /// </summary>
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }

        public SzukanyRekordDTO PartiaPZ { get; set; }

        /// <summary>
        /// Strona zapotrzebowania na ruch wewnątrzmagazynowy
        /// </summary>
        public EStronaWM Strona { get; set; }
    }
}
