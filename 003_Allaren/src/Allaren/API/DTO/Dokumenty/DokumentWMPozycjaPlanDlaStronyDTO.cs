/*
 * Adds a Towar reference to the single-location, single-Strona base line.
 */
using Allaren.API.DTO.DB;
using Allaren.API.DTO.Magazyn;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWMPozycjaPlanDlaStronyDTO : DokumentWMPozycjaBaseDTO
    {
        public SzukanyRekordDTO Towar { get; set; }
    }
}
