/*
 * Updates the warehouse disposition with this ID; quantity and pallet are nullable, so either can
 * be left out.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class DyspozycjaMagazynowaAktualizacjaDTO
    {
        public int ID { get; set; }

        public decimal? Ilosc { get; set; }

        public int? PaletaID { get; set; }
    }
}
