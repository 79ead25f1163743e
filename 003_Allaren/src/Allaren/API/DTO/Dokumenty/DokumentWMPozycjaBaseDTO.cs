/*
 * Base of DokumentWMPozycjaPlanDlaStronyDTO and DokumentWMPozycjaWykonanieDTO, holding an Ilosc,
 * one MiejsceMagazynowe, a PartiaPZ and an EStronaWM Strona.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWMPozycjaBaseDTO
    {
        public decimal Ilosc { get; set; }
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        public SzukanyRekordDTO PartiaPZ { get; set; }
        public EStronaWM Strona { get; set; }
    }
}
