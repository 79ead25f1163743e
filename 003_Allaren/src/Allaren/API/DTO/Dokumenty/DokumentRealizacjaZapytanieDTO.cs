/*
 * Names a document by ID, with an optional TypDokumentowWynikowych value.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentRealizacjaZapytanieDTO
    {
        public int DokumentID { get; set; }
        public TypDokumentowWynikowych? TypDokumentowWynikowych { get; set; }
    }
}
