/*
 * Carries a finished document for reading, with each linked record, such as payment form,
 * warehouse, status or currency, held as a RekordDTO object rather than as separate ID and code
 * fields. Two client slots each pair a RekordDTO with an address object and a Nip string, and the
 * positions arrive as DokumentPozycjaDTO items.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class Dokument2DTO : BaseDTO
    {
        public System.DateTime Data1 { get; set; }
        public System.DateTime Data2 { get; set; }
        public System.DateTime DataPlatnosci { get; set; }
        public RekordDTO FormaPlatnosci { get; set; }
        public RekordDTO Handlowiec { get; set; }
        public int ID { get; set; }
        public RekordDTO Klient1 { get; set; }
        public Allaren.API.DTO.CRM.DokumentAdresDTO Klient1Adres { get; set; }
        public string Klient1Nip { get; set; }
        public RekordDTO Klient2 { get; set; }
        public Allaren.API.DTO.CRM.DokumentAdresDTO Klient2Adres { get; set; }
        public string Klient2Nip { get; set; }
        /// <summary>
        /// Nullable, so it has three states: true, false, or no value.
        /// </summary>
        public bool? Kompletnosc { get; set; }
        public RekordDTO Logistyka { get; set; }
        public RekordDTO Magazyn { get; set; }
        public int Numer { get; set; }
        public string NumerObcy { get; set; }
        public string NumerPelny { get; set; }
        public string NumerWersji { get; set; }
        public string NumerZamowienia { get; set; }
        public RekordDTO Oddzial { get; set; }
        public string Opis { get; set; }
        public DokumentPozycjaDTO[] Pozycje { get; set; }
        public string Prefix { get; set; }
        public string PunktOdbioru { get; set; }
        public RekordDTO Rodzaj { get; set; }
        public int Rok { get; set; }
        public string Seria { get; set; }
        public RekordDTO Spedytor { get; set; }
        public RekordDTO Status { get; set; }
        public RekordDTO Ukladacz { get; set; }
        public RekordDTO Waluta { get; set; }
        /// <summary>
        /// The rate and the net, gross and VAT totals after it are stored as sent; nothing here
        /// derives one from another.
        /// </summary>
        public decimal WalutaKurs { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscVat { get; set; }
        public bool WystawionyOdBrutto { get; set; }
        public bool Zamkniety { get; set; }
        public decimal Zaplacono { get; set; }
        public ZrodloDokumentu Zrodlo { get; set; }
    }
}
