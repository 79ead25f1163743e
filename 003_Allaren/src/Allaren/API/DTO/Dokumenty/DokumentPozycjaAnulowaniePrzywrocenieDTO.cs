/*
 * Targets one position by SzukanyRekordDTO, with an optional quantity, a whole-quantity flag and a
 * reason string.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaAnulowaniePrzywrocenieDTO : BaseDTO
    {
        public decimal? Ilosc { get; set; }
        public bool? OperujNaCalosciIlosci { get; set; }
        public SzukanyRekordDTO Pozycja { get; set; }
        public string PrzyczynaOperacji { get; set; }
    }
}
