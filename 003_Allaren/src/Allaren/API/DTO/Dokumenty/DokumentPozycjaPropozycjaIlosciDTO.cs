/*
 * Returns a unit together with a proposed quantity and a maximum quantity, both plain decimals.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaPropozycjaIlosciDTO
    {
        public Allaren.API.DTO.Magazyn.JednostkaDTO Jednostka { get; set; }
        public decimal MaksymalnaIlosc { get; set; }
        public decimal ProponowanaIlosc { get; set; }
    }
}
