/*
 * Pairs a Towar, Partia, MiejsceMagazynowe and Ilosc with the Nowy and Nowa replacement fields, a
 * nullable KontrolaJakosci flag and PolaUzytkownika values.
 */
using Allaren.API.DTO.DB;
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.Dokumenty
{
    public class PrzepartiowaniePozycjaNowaDTO
    {
        public decimal Ilosc { get; set; }
        public bool? KontrolaJakosci { get; set; }
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        /// <summary>
        /// Typed as a string rather than a DateTime, so no date parsing happens in this type.
        /// </summary>
        public string NowaDataWaznosci { get; set; }
        public SzukanyRekordDTO NoweZlecenie { get; set; }
        public SzukanyRekordDTO NowyKlient { get; set; }
        public string NowyNumerSeryjny { get; set; }
        public SzukanyRekordDTO Partia { get; set; }
        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public SzukanyRekordDTO Towar { get; set; }
    }
}
