/*
 * Names a MagazynZrodlowy and a MagazynDocelowy, a Seria, a nullable AutomatyczneZamkniecie flag
 * and the PrzepartiowaniePozycjaNowaDTO lines to process.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class PrzepartiowanieNoweDTO
    {
        public bool? AutomatyczneZamkniecie { get; set; }
        public SzukanyRekordDTO MagazynDocelowy { get; set; }
        public SzukanyRekordDTO MagazynZrodlowy { get; set; }
        public PrzepartiowaniePozycjaNowaDTO[] Pozycje { get; set; }
        public string Seria { get; set; }
    }
}
