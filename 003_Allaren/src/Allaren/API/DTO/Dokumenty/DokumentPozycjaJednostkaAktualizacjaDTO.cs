/*
 * Changes a position's unit: the position and new unit as references, three optional new
 * quantities, a Ulamek conversion factor and an optional TrybTestowy flag.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaJednostkaAktualizacjaDTO : BaseDTO
    {
        public decimal? NowaIlosc { get; set; }
        public decimal? NowaIloscF { get; set; }
        public decimal? NowaIloscPotracona { get; set; }
        public SzukanyRekordDTO NowaJednostka { get; set; }
        public Ulamek NowyPrzelicznikIlosci { get; set; }
        public SzukanyRekordDTO Pozycja { get; set; }
        public bool? TrybTestowy { get; set; }
    }
}
