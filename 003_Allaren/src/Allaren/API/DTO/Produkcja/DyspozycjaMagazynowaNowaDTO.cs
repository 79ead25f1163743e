/*
 * Creates a warehouse disposition from a quantity, an optional pallet and size index, the KKW
 * receipt ID and a marker string. WykonanieID must hold a KKW ID.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class DyspozycjaMagazynowaNowaDTO
    {
        public decimal Ilosc { get; set; }

        public int? PaletaID { get; set; }

        public int PrzychodKKWID { get; set; }

        public int? RozmiarowkowyPrzychodKKWIndex { get; set; }

        /// <summary>
        /// W tym polu wymagane jest przekazanie Id KKW.
        /// </summary>
        public int WykonanieID { get; set; }

        public string Znacznik { get; set; }
    }
}
