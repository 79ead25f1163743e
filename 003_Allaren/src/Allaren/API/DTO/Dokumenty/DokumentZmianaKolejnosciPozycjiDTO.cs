/*
 * Names a Dokument together with a sort order and an ETrybZmianyKolejnosciPozycji mode, both
 * nullable enums.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentZmianaKolejnosciPozycjiDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public EPorzadekSortowaniaPozycji? PorzadekSortowaniaPozycji { get; set; }
        public ETrybZmianyKolejnosciPozycji? Tryb { get; set; }
    }
}
