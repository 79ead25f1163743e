/*
 * Price-group record with an ID, a Nazwa and three independent flags: Aktywna, Bazowa and
 * Podstawowa.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class GrupaCenDTO
    {
        public bool Aktywna { get; set; }
        public bool Bazowa { get; set; }
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public bool Podstawowa { get; set; }
    }
}
