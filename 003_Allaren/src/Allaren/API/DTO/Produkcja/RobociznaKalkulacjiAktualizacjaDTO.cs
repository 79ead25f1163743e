/*
 * Update payload for calculation labour: the shared fields plus the record ID, the unit and an
 * operation ID that is optional here but required in the new payload.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class RobociznaKalkulacjiAktualizacjaDTO : RobociznaKalkulacjiBaseDTO
    {
        public int ID { get; set; }
        /// <summary>
        /// Jednostka robocizny kalkulacji.
        /// </summary>
        public SzukanyRekordDTO Jednostka { get; set; }
        /// <summary>
        /// ID operacji robocizny kalkulacji.
        /// </summary>
        public int? OperacjaID { get; set; }
    }
}
