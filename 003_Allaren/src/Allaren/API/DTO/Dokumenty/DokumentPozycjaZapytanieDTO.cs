/*
 * Extends ListaDostosowanaZapytanieDTO with arrays of document IDs and position IDs.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int[] DokumentyID { get; set; }
        public int[] PozycjeID { get; set; }
    }
}
