/*
 * Updates the KKW with this ID, including an optional expected quantity.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class KKWAktualizacjaDTO : KKWBaseDTO
    {
        public int ID { get; set; }

        public decimal? IloscOczekiwana { get; set; }
    }
}
