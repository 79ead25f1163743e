/*
 * Holds the position fields shared by the read types; DokumentPozycjaDTO extends it. Each price
 * exists in the document's currency and in the position's own currency, whose record and rate sit
 * in WalutaPozycji and WalutaPozycjiKurs, and Ilosc sits beside IloscMagazynowa; nothing here
 * converts between them.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaBaseDTO : BaseDTO
    {
        public string Cecha { get; set; }
        public decimal CenaBruttoWalutaDok { get; set; }
        public decimal CenaBruttoWalutaPoz { get; set; }
        public decimal CenaNettoWalutaDok { get; set; }
        public decimal CenaNettoWalutaPoz { get; set; }
        public decimal CenaWyjsciowa { get; set; }
        public System.DateTime DataRealizacji { get; set; }
        public System.DateTime DataWaznosci { get; set; }
        public decimal Ilosc { get; set; }
        public decimal IloscMagazynowa { get; set; }
        public RekordDTO Jednostka { get; set; }
        public RekordDTO JednostkaOpakowania { get; set; }
        public bool? Kompletnosc { get; set; }
        public string Nazwa { get; set; }
        public string NumerSeryjny { get; set; }
        public string NumerZamowienia { get; set; }
        public RekordDTO Status { get; set; }
        public StawkaVATDTO StawkaVAT { get; set; }
        /// <summary>
        /// Plain decimal, so it is zero when absent.
        /// </summary>
        public decimal Upust { get; set; }
        public RekordDTO WalutaPozycji { get; set; }
        public decimal WalutaPozycjiKurs { get; set; }
    }
}
