/*
 * Holds one sort key for reservation queries: the field and its direction. Because bool defaults
 * to false, an omitted Malejaco sorts ascending.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobRezerwacjaZapytanieSortowanieDTO
    {
        /// <summary>
        /// Sortowanie malejąco (true) lub rosnąco (false).
        /// </summary>
        public bool Malejaco { get; set; }

        public ZasobRezerwacjaZapytanieSortowanie Pole { get; set; }
    }
}
