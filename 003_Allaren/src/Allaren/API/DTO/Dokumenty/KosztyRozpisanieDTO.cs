/*
 * Identifies a document by its int DokumentID and adds currency data: WalutaID, TabelaKursowID, a
 * decimal Kurs, and a nullable NrTabeliKursowID and AktualnaWartosc.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class KosztyRozpisanieDTO
    {
        public decimal? AktualnaWartosc { get; set; }
        public int DokumentID { get; set; }
        public decimal Kurs { get; set; }
        public int? NrTabeliKursowID { get; set; }
        public int TabelaKursowID { get; set; }
        public int WalutaID { get; set; }
    }
}
