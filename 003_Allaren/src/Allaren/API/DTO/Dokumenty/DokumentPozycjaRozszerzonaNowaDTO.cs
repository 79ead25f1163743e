/*
 * One entry of PozycjeRozszerzone: quantity, serial number and an optional expiry date.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaRozszerzonaNowaDTO
    {
        public System.DateTime? DataWaznosci { get; set; }
        public decimal Ilosc { get; set; }
        public string NumerSeryjny { get; set; }
    }
}
