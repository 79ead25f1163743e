/*
 * Holds only DokumentyZrodlowe, an array of plain int IDs.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWZZafakturujDTO
    {
        public int[] DokumentyZrodlowe { get; set; }
    }
}
