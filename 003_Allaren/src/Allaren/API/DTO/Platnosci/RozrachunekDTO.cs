/*
 * Describes one settlement-account entry: its Winien and Ma amounts with what remains on each
 * side, issue and payment dates, document number, currency and a side flag. No amount is derived
 * from another.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class RozrachunekDTO
    {
        #region properties
        public Boolean CzyStronaWn { get; set; }
        public DateTime DataPlatnosci { get; set; }
        public DateTime DataWystawienia { get; set; }
        public String DokumentNumer { get; set; }
        public Int32 ID { get; set; }
        public Decimal Ma { get; set; }
        public Decimal MaPozostalo { get; set; }
        public Int32 WalutaID { get; set; }
        public String WalutaKod { get; set; }
        public Decimal Winien { get; set; }
        public Decimal WinienPozostalo { get; set; }
        #endregion properties
    }
}
