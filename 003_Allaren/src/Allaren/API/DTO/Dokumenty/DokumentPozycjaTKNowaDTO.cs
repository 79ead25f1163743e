/*
 * Pairs goods, given as TowarSzukanyDTO, with IloscPrzyjeta and IloscWydana, both zero when
 * omitted.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaTKNowaDTO : BaseDTO
    {
        public decimal IloscPrzyjeta { get; set; }
        public decimal IloscWydana { get; set; }
        public Allaren.API.DTO.ExWejscie.TowarSzukanyDTO Towar { get; set; }
    }
}
