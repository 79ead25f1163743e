/*
 * Names a Dokument and carries the ZezwolNaOtwartymDokumencie flag, with no point count.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class KartaPremiowaDokumentNaliczenieNoweDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public bool ZezwolNaOtwartymDokumencie { get; set; }
    }
}
