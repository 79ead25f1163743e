/*
 * Carries changes to an existing document named by DokumentID, with every date nullable and
 * clients given as KlientSzukanyDTO references. User field values come with a nullable
 * PolaUzytkownikaTrybEdycji, and position changes come as DokumentPozycjaAktualizacjaDTO items.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentAktualizacjaDTO : BaseDTO
    {
        public System.DateTime? Data1 { get; set; }
        public System.DateTime? Data2 { get; set; }
        /// <summary>
        /// Because the dates are nullable, a caller can leave one out without sending
        /// DateTime.MinValue.
        /// </summary>
        public System.DateTime? Data3 { get; set; }
        public System.DateTime? DataPlatnosci { get; set; }
        public int DokumentID { get; set; }
        public SzukanyRekordDTO FormaPlatnosci { get; set; }
        public SzukanyRekordDTO GrupaCen { get; set; }
        public Allaren.API.DTO.ExWejscie.KlientSzukanyDTO Klient1 { get; set; }
        public Allaren.API.DTO.ExWejscie.KlientSzukanyDTO Klient2 { get; set; }
        public string NumerObcy { get; set; }
        public string Opis { get; set; }
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaTrybEdycji? PolaUzytkownikaTrybEdycji { get; set; }
        public DokumentPozycjaAktualizacjaDTO[] Pozycje { get; set; }
        public string SposobRealizacji { get; set; }
    }
}
