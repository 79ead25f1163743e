/*
 * Pairs one Wartosc and WalutaID with a PozycjeDokumentuID list; unlike KosztyRozpisanieDTO, its
 * Kurs is nullable and it has no TabelaKursowID.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class KosztyRozpisaniePoPozycjachDTO
    {
        public decimal? Kurs { get; set; }
        public int? NrTabeliKursowID { get; set; }
        public int[] PozycjeDokumentuID { get; set; }
        public int WalutaID { get; set; }
        public decimal Wartosc { get; set; }
    }
}
