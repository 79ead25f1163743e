/*
 * Holds MiejsceMagazynoweZrodlowe and MiejsceMagazynoweDocelowe in one line, unlike
 * DokumentWMPozycjaBaseDTO, which keeps a single MiejsceMagazynowe and a Strona.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWMPozycjaPlanDTO
    {
        public decimal Ilosc { get; set; }
        public SzukanyRekordDTO MiejsceMagazynoweDocelowe { get; set; }
        public SzukanyRekordDTO MiejsceMagazynoweZrodlowe { get; set; }
        public SzukanyRekordDTO PartiaPZ { get; set; }
        public SzukanyRekordDTO Towar { get; set; }
    }
}
