/*
 * This carries a change to a client's details. It extends SzukanyRekordDTO and keeps plain values
 * as strings and nullable decimals. Related records such as payer, recipient, price group,
 * forwarder or supervising employee are nested SzukanyRekordDTO values. Addresses come as
 * AdresNowyDTO, and custom fields come with an optional edit mode.
 */
using Allaren.API.DTO.PolaUzytkownika;

namespace Allaren.API.DTO.CRM
{
    public class ZmianaDanychKlientaDTO : SzukanyRekordDTO
    {
        /// <summary>
        /// Having two separate AdresNowyDTO values lets the correspondence address differ from the
        /// main one.
        /// </summary>
        public AdresNowyDTO Adres { get; set; }
        public AdresNowyDTO AdresKorespondencji { get; set; }
        public DokumentTozsamosciDTO DokumentTozsamosci { get; set; }
        public SzukanyRekordDTO FormaPlatnosci { get; set; }
        public SzukanyRekordDTO GrupaCen { get; set; }
        public string Haslo { get; set; }
        public string ILN { get; set; }
        public string Imie { get; set; }
        public string KontoKH { get; set; }
        public string KontoKH2 { get; set; }
        /// <summary>
        /// Every numeric value is a nullable decimal, so each can be absent from a change.
        /// </summary>
        public decimal? LimitKredytowy { get; set; }
        public decimal? LokalizacjaGpsDlugosc { get; set; }
        public decimal? LokalizacjaGpsSzerokosc { get; set; }
        public string Nazwa { get; set; }
        public string Nazwisko { get; set; }
        public string Nip { get; set; }
        public string NowyKod { get; set; }
        public SzukanyRekordDTO Odbiorca { get; set; }
        public string Opis { get; set; }
        public SzukanyRekordDTO Platnik { get; set; }
        public PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        /// <summary>
        /// This is a nullable edit mode that goes with PolaUzytkownika above.
        /// </summary>
        public PoleUzytkownikaTrybEdycji? PolaUzytkownikaTrybEdycji { get; set; }
        public SzukanyRekordDTO PracownikOpiekun { get; set; }
        public SzukanyRekordDTO PracownikZnalazl { get; set; }
        public string Regon { get; set; }
        public SzukanyRekordDTO RodzajKlienta { get; set; }
        public SzukanyRekordDTO Spedytor { get; set; }
        /// <summary>
        /// StatusKlienta is a nullable KlientTyp, so a change can leave the status out.
        /// </summary>
        public KlientTyp? StatusKlienta { get; set; }
        public string StronaWWW { get; set; }
        public decimal? Upust { get; set; }
        public SzukanyRekordDTO WagaKlienta { get; set; }
        public SzukanyRekordDTO Zrodlo { get; set; }
    }
}
