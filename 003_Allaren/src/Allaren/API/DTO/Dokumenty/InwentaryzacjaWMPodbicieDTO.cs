/*
 * Sends a decimal DeltaIlosci for one Dokument at a LokalizacjaRekordDTO location, together with a
 * PartiaPZ reference and the ResetujStanInwentaryzacjiPrzedPodbiciem flag.
 */
using Allaren.API.DTO.DB;
using Allaren.API.DTO.Magazyn;

namespace Allaren.API.DTO.Dokumenty
{
    public class InwentaryzacjaWMPodbicieDTO
    {
        public decimal DeltaIlosci { get; set; }
        public SzukanyRekordDTO Dokument { get; set; }
        public LokalizacjaRekordDTO Lokalizacja { get; set; }
        public SzukanyRekordDTO PartiaPZ { get; set; }
        public bool ResetujStanInwentaryzacjiPrzedPodbiciem { get; set; }
    }
}
