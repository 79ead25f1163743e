/*
 * Adds position filters to the base list query. Every scalar filter is nullable, and the ID
 * filters are arrays.
 */
namespace Allaren.API.DTO.Bazowe
{
    public class ZleceniePozycjeZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int? KlientID { get; set; }

        public int? ObiektID { get; set; }

        public int? PozycjePodrzedneDlaPozycjiID { get; set; }

        public int? TowarID { get; set; }

        /// <summary>
        /// Array filters are separate from the single-valued ones, and both ZleceniaID and
        /// ZleceniePozycjeID may be null.
        /// </summary>
        public int[] ZleceniaID { get; set; }

        public int[] ZleceniePozycjeID { get; set; }

        public ZlecenieTyp? ZlecenieTyp { get; set; }
    }
}
