/*
 * Carries a document in flat form: each linked record appears as an integer ID next to a code or
 * name string, instead of as a nested object as in Dokument2DTO. Besides the totals in the
 * document's currency, it holds a second set of net, gross and VAT totals suffixed WZlotych,
 * together with the currency ID, code and rate; nothing in this type ties the two sets together.
 * User field values and DokumentPozycjaDTO positions come along as arrays.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentDTO : BaseDTO
    {
        public System.DateTime Data1 { get; set; }
        public System.DateTime Data2 { get; set; }
        /// <summary>
        /// Data3 has no counterpart in Dokument2DTO.
        /// </summary>
        public System.DateTime Data3 { get; set; }
        public System.DateTime DataPlatnosci { get; set; }
        public int FormaPlatnosciID { get; set; }
        public string FormaPlatnosciKod { get; set; }
        /// <summary>
        /// GrupaCenID comes without a code string, unlike most IDs here.
        /// </summary>
        public int GrupaCenID { get; set; }
        public int HandlowiecID { get; set; }
        public string HandlowiecNazwa { get; set; }
        public int ID { get; set; }
        public Allaren.API.DTO.CRM.DokumentAdresDTO Klient1Adres { get; set; }
        public int Klient1ID { get; set; }
        public string Klient1Kod { get; set; }
        public string Klient1Nazwa { get; set; }
        public string Klient1Nip { get; set; }
        public Allaren.API.DTO.CRM.DokumentAdresDTO Klient2Adres { get; set; }
        public int Klient2ID { get; set; }
        public string Klient2Kod { get; set; }
        public string Klient2Nazwa { get; set; }
        public string Klient2Nip { get; set; }
        public bool? Kompletnosc { get; set; }
        public int LogistykaID { get; set; }
        public string LogistykaKod { get; set; }
        public int MagazynID { get; set; }
        /// <summary>
        /// Magazyn2ID, RealizacjaPrzez and ZlecenieID are nullable, so no value is distinct from
        /// zero; the other IDs are plain int and read 0 when a payload omits them.
        /// </summary>
        public int? Magazyn2ID { get; set; }
        public string MagazynKod { get; set; }
        public int Numer { get; set; }
        public string NumerObcy { get; set; }
        public string NumerPelny { get; set; }
        public string NumerWersji { get; set; }
        public string NumerZamowienia { get; set; }
        public int OddzialID { get; set; }
        public string OddzialKod { get; set; }
        public string Opis { get; set; }
        public Allaren.API.DTO.PolaUzytkownika.PoleUzytkownikaWartoscDTO[] PolaUzytkownika { get; set; }
        public DokumentPozycjaDTO[] Pozycje { get; set; }
        public string Prefix { get; set; }
        public string PunktOdbioru { get; set; }
        public int? RealizacjaPrzez { get; set; }
        public int RodzajID { get; set; }
        public string RodzajKod { get; set; }
        public int Rok { get; set; }
        public string Seria { get; set; }
        public int SpedytorID { get; set; }
        public string SpedytorKod { get; set; }
        public int StatusID { get; set; }
        public string StatusKod { get; set; }
        public int UkladaczID { get; set; }
        public string UkladaczNazwa { get; set; }
        public int WalutaID { get; set; }
        public string WalutaKod { get; set; }
        public decimal WalutaKurs { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscBruttoWZlotych { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscNettoWZlotych { get; set; }
        public decimal WartoscVat { get; set; }
        public decimal WartoscVatWZlotych { get; set; }
        public bool WystawionyOdBrutto { get; set; }
        /// <summary>
        /// LiczenieVatProstaSuma has no counterpart in Dokument2DTO; like the other plain bools, it
        /// reads false when absent.
        /// </summary>
        public bool LiczenieVatProstaSuma { get; set; }
        public bool Zamkniety { get; set; }
        public decimal Zaplacono { get; set; }
        public int? ZlecenieID { get; set; }
        public ZrodloDokumentu Zrodlo { get; set; }
    }
}
