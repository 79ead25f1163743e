/*
 * Names a document by its plain int ID and attaches PlikiDokumentuNowe files to it.
 */
using Allaren.API.DTO.Media;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentZamkniecieDTO
    {
        public int ID { get; set; }
        public PlikObiektuNowyDTO_v2[] PlikiDokumentuNowe { get; set; }
    }
}
