/*
 * Attaches DokumentWMPozycjaPlanDlaStronyDTO lines, each carrying its own Strona, to one Dokument
 * reference.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWMPlanDlaStronyNowyDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public DokumentWMPozycjaPlanDlaStronyDTO[] Plany { get; set; }
    }
}
