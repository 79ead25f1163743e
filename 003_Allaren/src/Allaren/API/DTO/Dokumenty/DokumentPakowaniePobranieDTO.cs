/*
 * Names a document and a worker as SzukanyRekordDTO references, plus three bool switches that stay
 * false unless the caller sets them.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPakowaniePobranieDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public bool IgnorujLimitIlosciDokumentowDoSpakowania { get; set; }
        public bool OznaczJakoPobranieAutomatyczne { get; set; }
        public SzukanyRekordDTO Pracownik { get; set; }
        public bool ZezwolNaZmianePakujacego { get; set; }
    }
}
