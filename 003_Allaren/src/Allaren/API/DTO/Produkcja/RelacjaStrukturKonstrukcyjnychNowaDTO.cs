/*
 * New link from a parent to a child construction structure, using the calculation relation's
 * quantity fields but with no Przeliczenie flag.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class RelacjaStrukturKonstrukcyjnychNowaDTO
    {
        public decimal Ilosc { get; set; }
        public decimal? IloscMianownik { get; set; }
        public decimal? IloscSkladnik { get; set; }
        public SzukanyRekordDTO StrukturaNadrzedna { get; set; }
        public SzukanyRekordDTO StrukturaPodrzedna { get; set; }
    }
}
