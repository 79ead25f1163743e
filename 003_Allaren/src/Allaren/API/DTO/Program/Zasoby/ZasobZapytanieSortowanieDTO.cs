/*
 * Holds one sort key for resource queries: the field and its direction. An omitted Malejaco is
 * false, which sorts ascending.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobZapytanieSortowanieDTO
    {
        /// <summary>
        /// Sortowanie malejąco (true) lub rosnąco (false)
        /// </summary>
        public bool Malejaco { get; set; }

        public ZasobZapytanieSortowanie Pole { get; set; }
    }
}
