/*
 * New link from a parent to a child calculation, both found by search record, with a required
 * quantity, optional IloscMianownik and IloscSkladnik, and a Przeliczenie flag.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class RelacjaKalkulacjiNowaDTO
    {
        public decimal Ilosc { get; set; }
        public decimal? IloscMianownik { get; set; }
        public decimal? IloscSkladnik { get; set; }
        public SzukanyRekordDTO KalkulacjaNadrzedna { get; set; }
        public SzukanyRekordDTO KalkulacjaPodrzedna { get; set; }
        public bool? Przeliczenie { get; set; }
    }
}
