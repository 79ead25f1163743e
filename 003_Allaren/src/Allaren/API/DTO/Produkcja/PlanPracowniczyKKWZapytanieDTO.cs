/*
 * Worker plan query extending ListaDostosowanaZapytanieDTO with three ID arrays, filtering by
 * plan, card and KKW operation; each array may be left null.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PlanPracowniczyKKWZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        /// Id planów do filtrowania
        /// </summary>
        public int[] ID { get; set; }
        /// <summary>
        /// Id KKW do filtrowania
        /// </summary>
        public int[] KKWID { get; set; }
        /// <summary>
        /// Id OperacjaKKW do filtrowania
        /// </summary>
        public int[] OperacjaKKWID { get; set; }
    }
}
