/*
 * New operation: the shared fields plus a unit and a definition ID. Because OperacjaID is a plain
 * int here, a payload that omits it deserializes as 0, not null.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class OperacjaNowaDTO : OperacjaBaseDTO
    {
        /// <summary>
        /// Jednostka operacji. W przypadku operacji wskazanej w operacjach technologii lub kkw pole jest wymagane.
        /// </summary>
        public SzukanyRekordDTO Jednostka { get; set; }
        /// <summary>
        /// ID operacji definiowanej. W przypadku operacji wskazanej w operacjach technologii lub kkw pole jest wymagane.
        /// </summary>
        public int OperacjaID { get; set; }
    }
}
