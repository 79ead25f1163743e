/*
 * Serves as the shared request body for creating a document, and each *NowyDTO subclass in this
 * namespace inherits all of it. Linked records go in as SzukanyRekordDTO references, and each
 * client is given both as a KlientSzukanyDTO and as loose name, address, postal code, city and Nip
 * strings. Positions travel in three separate arrays: ordinary, package-discount and
 * order-realising.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentNowyDTO : BaseDTO
    {
        public SzukanyRekordDTO Agent { get; set; }
        /// <summary>
        /// Dates are plain DateTime, so an omitted value becomes DateTime.MinValue rather than
        /// null.
        /// </summary>
        public System.DateTime Data1 { get; set; }
        public System.DateTime Data2 { get; set; }
        public System.DateTime DataPlatnosci { get; set; }
        public string DlugiOpis { get; set; }
        public SzukanyRekordDTO FormaPlatnosci { get; set; }
        public SzukanyRekordDTO GrupaCen { get; set; }
        public SzukanyRekordDTO Handlowiec { get; set; }
        public Allaren.API.DTO.Pomocnicze.DaneZewnetrzneRekordu IDZewnetrzne { get; set; }
        public Allaren.API.DTO.ExWejscie.KlientSzukanyDTO Klient1 { get; set; }
        public string Klient1Adres { get; set; }
        public string Klient1KodPocztowy { get; set; }
        public string Klient1Miasto { get; set; }
        public string Klient1Nazwa { get; set; }
        public string Klient1Nip { get; set; }
        public Allaren.API.DTO.ExWejscie.KlientSzukanyDTO Klient2 { get; set; }
        public string Klient2Adres { get; set; }
        public string Klient2KodPocztowy { get; set; }
        public string Klient2Miasto { get; set; }
        public string Klient2Nazwa { get; set; }
        public string Klient2Nip { get; set; }
        public Allaren.API.DTO.Media.KolorDTO Kolor { get; set; }
        public string Kontakt { get; set; }
        public SzukanyRekordDTO KrajDostawy { get; set; }
        public SzukanyRekordDTO Logistyka { get; set; }
        /// <summary>
        /// Magazyn, Podrodzaj, Rodzaj and the three position arrays are virtual, so a subclass can
        /// override them; DokumentMMNowyDTO instead adds a second warehouse field beside Magazyn.
        /// </summary>
        public virtual SzukanyRekordDTO Magazyn { get; set; }
        public int? Numer { get; set; }
        public string NumerInfix { get; set; }
        public string NumerObcy { get; set; }
        public string NumerZamowienia { get; set; }
        public SzukanyRekordDTO Oddzial { get; set; }
        public string Opis { get; set; }
        public SzukanyRekordDTO OsobaKlienta1 { get; set; }
        public SzukanyRekordDTO OsobaKlienta2 { get; set; }
        public virtual Allaren.API.DTO.Bazowe.Dokumenty.DokumentPodrodzaj? Podrodzaj { get; set; }
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public virtual DokumentPozycjaNowaDTO[] Pozycje { get; set; }
        public virtual DokumentPozycjaRabatuPakietowegoNowaDTO[] PozycjeRabatuPakietowego { get; set; }
        public virtual DokumentPozycjaRealizacjaNowaDTO[] PozycjeRealizujaceZamowienia { get; set; }
        public string PunktOdbioru { get; set; }
        /// <summary>
        /// Rodzaj is a non-nullable enum, unlike Podrodzaj, so an omitted value takes the enum's
        /// zero value.
        /// </summary>
        public virtual Allaren.API.DTO.Bazowe.Dokumenty.DokumentRodzaj Rodzaj { get; set; }
        public string Seria { get; set; }
        public SzukanyRekordDTO Spedytor { get; set; }
        public string SposobRealizacji { get; set; }
        public SzukanyRekordDTO Ukladacz { get; set; }
        public SzukanyRekordDTO Waluta { get; set; }
        /// <summary>
        /// Optional here, unlike the non-nullable WalutaKurs on the read types.
        /// </summary>
        public decimal? WalutaKurs { get; set; }
        public bool? WyliczKosztTransportu { get; set; }
        public bool? WystawionyOdBrutto { get; set; }
        public SzukanyRekordDTO Zlecenie { get; set; }
        /// <summary>
        /// A plain int ID, whereas most links here are SzukanyRekordDTO references.
        /// </summary>
        public int? ZdarzenieID { get; set; }
    }
}
