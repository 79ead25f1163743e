/*
 * Uses plain int DokumentID and TowarID instead of references, plus quantity, unit, serial number,
 * expiry date, batch and user field values, which is a subset of what DokumentPozycjaNowaDTO
 * carries.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaPrzygotujZapytanieDTO : BaseDTO
    {
        public System.DateTime? DataWaznosci { get; set; }
        public int DokumentID { get; set; }
        public decimal Ilosc { get; set; }
        public DokumentPozycjaJednostkaAlternatywnaSzukanaDTO JednostkaAlternatywna { get; set; }
        public string NumerSeryjny { get; set; }
        public Allaren.API.DTO.Magazyn.PartiaPZSzukanyRekordDTO PartiaPZ { get; set; }
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public int TowarID { get; set; }
    }
}
