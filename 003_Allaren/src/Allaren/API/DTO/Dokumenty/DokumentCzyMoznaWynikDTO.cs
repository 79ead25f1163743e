/*
 * Pairs a Komunikat string with a DokumentTypOperacji value, the same enum the query sends.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentCzyMoznaWynikDTO
    {
        public string Komunikat { get; set; }
        public DokumentTypOperacji TypOperacji { get; set; }
    }
}
