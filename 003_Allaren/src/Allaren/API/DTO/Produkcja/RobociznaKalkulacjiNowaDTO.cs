/*
 * New calculation labour: the shared fields plus a unit and required calculation and operation
 * IDs. Either ID deserializes as 0 if omitted, not as null.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class RobociznaKalkulacjiNowaDTO : RobociznaKalkulacjiBaseDTO
    {
        /// <summary>
        /// Jednostka robocizny kalkulacji.
        /// </summary>
        public SzukanyRekordDTO Jednostka { get; set; }
        /// <summary>
        /// ID kalkulacji
        /// </summary>
        public int KalkulacjaID { get; set; }
        /// <summary>
        /// ID operacji robocizny kalkulacji.
        /// </summary>
        public int OperacjaID { get; set; }
    }
}
