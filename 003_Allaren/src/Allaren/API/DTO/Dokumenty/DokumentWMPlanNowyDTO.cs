/*
 * Attaches DokumentWMPozycjaPlanDTO lines to an existing Dokument, while DokumentWMNowyDTO names a
 * Magazyn and Seria instead.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWMPlanNowyDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public DokumentWMPozycjaPlanDTO[] Plany { get; set; }
    }
}
