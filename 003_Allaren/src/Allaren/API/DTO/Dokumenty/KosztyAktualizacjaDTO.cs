/*
 * Names a Dokument together with three nullable cost amounts, each of which can be left null on
 * its own, and the RowniezNaZamknietymDokumencie flag.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class KosztyAktualizacjaDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public decimal? KosztDodatkowy { get; set; }
        public decimal? KosztDodatkowyNiemagazynowy { get; set; }
        public decimal? KosztTransportu { get; set; }
        public bool RowniezNaZamknietymDokumencie { get; set; }
    }
}
