/*
 * Carries only an int array of source document IDs.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPZZafakturujDTO
    {
        public int[] DokumentyZrodlowe { get; set; }
    }
}
