/*
 * Names a Magazyn and a Seria string and carries a Plany array of DokumentWMPozycjaPlanDTO
 * entries.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWMNowyDTO
    {
        public SzukanyRekordDTO Magazyn { get; set; }
        public DokumentWMPozycjaPlanDTO[] Plany { get; set; }
        public string Seria { get; set; }
    }
}
