/*
 * Carries changes to one position, chosen by the plain int PozycjaID. Prices, dates, quantity, net
 * value and PrzeliczenieTPP are all nullable, so an omitted value stays distinct from zero.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaAktualizacjaDTO : BaseDTO
    {
        public string Cecha { get; set; }
        public decimal? Cena0Brutto { get; set; }
        public decimal? Cena0Netto { get; set; }
        public decimal? CenaBrutto { get; set; }
        public decimal? CenaCRZNetto { get; set; }
        public decimal? CenaNetto { get; set; }
        public System.DateTime? DataRealizacji { get; set; }
        public System.DateTime? DataUKlienta { get; set; }
        public System.DateTime? DataWaznosci { get; set; }
        public decimal? Ilosc { get; set; }
        public string Nazwa { get; set; }
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        /// <summary>
        /// Pairs the user field values with a nullable edit mode, the same way
        /// DokumentAktualizacjaDTO does.
        /// </summary>
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaTrybEdycji? PolaUzytkownikaTrybEdycji { get; set; }
        public int PozycjaID { get; set; }
        public bool? PrzeliczenieTPP { get; set; }
        /// <summary>
        /// Separate currency references for the price and for CenaCRZNetto.
        /// </summary>
        public SzukanyRekordDTO Waluta { get; set; }
        public SzukanyRekordDTO WalutaCRZ { get; set; }
        public decimal? WartoscNetto { get; set; }
    }
}
