/*
 * Describes a package-discount position: goods, a required quantity, unit and optional net and
 * gross prices, plus two optional int links, Referencja and ReferencjaAlternatywna.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaRabatuPakietowegoNowaDTO : BaseDTO
    {
        public decimal? CenaBrutto { get; set; }
        public decimal? CenaNetto { get; set; }
        public decimal Ilosc { get; set; }
        public DokumentPozycjaJednostkaAlternatywnaSzukanaDTO JednostkaAlternatywna { get; set; }
        public int? Referencja { get; set; }
        public int? ReferencjaAlternatywna { get; set; }
        public DokumentPozycjaTowarSzukanyDTO Towar { get; set; }
    }
}
