/*
 * Update payload for an operation: the fields of OperacjaBaseDTO plus the record ID, the unit and
 * an OperacjaID that, unlike in OperacjaNowaDTO, is nullable.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class OperacjaAktualizacjaDTO : OperacjaBaseDTO
    {
        public int ID { get; set; }
        /// <summary>
        /// Jednostka operacji. W przypadku operacji wskazanej w operacjach technologii lub kkw pole jest wymagane.
        /// </summary>
        public SzukanyRekordDTO Jednostka { get; set; }
        public int? OperacjaID { get; set; }
    }
}
