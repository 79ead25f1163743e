/*
 * Extends DokumentZapytanieDTO with one DokumentTypOperacji, the enum DokumentCzyMoznaWynikDTO
 * also carries.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentCzyMoznaZapytanieDTO : DokumentZapytanieDTO
    {
        public DokumentTypOperacji TypOperacji { get; set; }
    }
}
