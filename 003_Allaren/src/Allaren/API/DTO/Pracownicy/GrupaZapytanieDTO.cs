/*
 * Finds groups by ID, by code or by parent group ID.
 */
namespace Allaren.API.DTO.Pracownicy
{
    public class GrupaZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int? ID { get; set; }
        public string Kod { get; set; }
        public int? RodzicID { get; set; }
    }
}
