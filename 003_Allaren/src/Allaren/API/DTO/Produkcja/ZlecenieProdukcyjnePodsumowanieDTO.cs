/*
 * Summary view of a production order: its ZlecenieProdukcyjneDTO fields plus counts of cancelled,
 * in-progress and finished orders.
 */
namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// The counts are plain ints, so a missing one reads as 0.
    /// </summary>
    public class ZlecenieProdukcyjnePodsumowanieDTO : ZlecenieProdukcyjneDTO
    {
        /// <summary>
        ///     Liczba zleceń anulowanych
        /// </summary>
        public int LiczbaAnulowanych { get; set; }
        /// <summary>
        ///     Liczba zleceń znajdujących się w realizacji
        /// </summary>
        public int LiczbaWRealizacji { get; set; }
        /// <summary>
        ///     Liczba zleceń wykonanych
        /// </summary>
        public int LiczbaWykonanych { get; set; }
    }
}
