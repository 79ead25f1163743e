/*
 * Points at an existing position through RealizowanaPozycja and adds an optional quantity, storage
 * place, serial number, batch and user field values; DokumentNowyDTO and DokumentPozycjeNoweDTO
 * send these in PozycjeRealizujaceZamowienia.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaRealizacjaNowaDTO : BaseDTO
    {
        public decimal? Ilosc { get; set; }
        public Allaren.API.DTO.Magazyn.SzukaneMiejsceMagazynoweDTO MiejsceMagazynowe { get; set; }
        public string NumerSeryjny { get; set; }
        public Allaren.API.DTO.Magazyn.PartiaPZSzukanyRekordDTO PartiaPZ { get; set; }
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public SzukanyRekordDTO RealizowanaPozycja { get; set; }
    }
}
