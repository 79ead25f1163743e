/*
 * Holds a single Dokument record reference and nothing else.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class KompletacjaZamowienDokumentRealizujacyNowyDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
    }
}
