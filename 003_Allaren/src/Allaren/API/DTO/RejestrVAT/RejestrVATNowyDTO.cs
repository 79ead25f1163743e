using Allaren.API.DTO.Bazowe.Dokumenty;
using System;
using TBS.Data.Core;
using Zalledor.Internal.Enums;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Nowy rejestr VAT.
    /// </summary>
    public class RejestrVATNowyDTO
    {
        /// <summary>
        /// Data operacji.
        /// </summary>
        public DateTime? DataOperacji { get; set; }

        /// <summary>
        /// Data otrzymania.
        /// </summary>
        public DateTime? DataOtrzymania { get; set; }

        /// <summary>
        /// Data płatności, wyliczana zgodnie z dniami terminu płatności dla podmiotu, z pobraniem od kontrahenta jako domyślnej, lub od firmy operacji.
        /// </summary>
        public DateTime? DataPlatnosci { get; set; }

        /// <summary>
        /// Data wystawienia.
        /// </summary>
        public DateTime? DataWystawienia { get; set; }

        /// <summary>
        /// Dokument źródłowy, nie dotyczy rejestrów zakupu.
        /// </summary>
        public SzukanyRekordDTO DokumentZrodlowy { get; set; }

        /// <summary>
        /// Forma płatności, z pobraniem od kontrahenta jako domyślnej, lub od firmy operacji.
        /// </summary>
        public SzukanyRekordDTO FormaPlatnosci { get; set; }

        /// <summary>
        /// Klient.
        /// </summary>
        public SzukanyRekordDTO Klient { get; set; }

        /// <summary>
        /// Adres definiowany niezależnie od nazwy (przekreślone pole Adres). Geokodowanie uaktualni pole Adres.
        /// Pobierany domyślnie od firmy operacji jeśli występuje KlientID, lub od kontrahenta, gdy go podano.
        /// </summary>
        public string KlientAdres { get; set; }

        /// <summary>
        /// Kod pocztowy. (może zastąpić dodatnie kodu pocztowego do KlientAdres, gdy pożądane zgrupowanie kodów pocztowych).
        /// Pobierany domyślnie od firmy operacji jeśli występuje KlientID, lub od kontrahenta.
        /// </summary>
        public string KlientKodPocztowy { get; set; }

        /// <summary>
        /// Miejscowość (może zastąpić doklejenie nazwy miejscowości do KlientAdres, szczególnie gdy pożądane zgrupowanie miejscowości).
        /// Pobierany domyślnie od firmy operacji jeśli występuje KlientID, lub od kontrahenta.
        /// </summary>
        public string KlientMiejscowosc { get; set; }

        /// <summary>
        /// Nazwa klienta.
        /// Pobierany domyślnie od firmy operacji jeśli występuje KlientID, lub od kontrahenta.
        /// </summary>
        public string KlientNazwa { get; set; }

        /// <summary>
        /// NIP klienta.
        /// Pobierany domyślnie od firmy operacji jeśli występuje KlientID, lub od kontrahenta.
        /// </summary>
        public string KlientNIP { get; set; }

        ///<summary>
        /// Korekta o odwołanie do numeru pierwotnego.
        /// </summary>
        public string KorektaDo { get; set; }

        /// <summary>
        /// Korygowany zapis, wymagany tylko dla zlych dlugów.
        /// </summary>
        public SzukanyRekordDTO KorygowanyZapisZlymDlugiem { get; set; }

        ///<summary>
        /// Kalendarzowy miesiąc księgowy.
        /// </summary>
        public int MiesiacKsiegowy { get; set; }

        /// <summary>
        /// Numer dowodu.
        /// </summary>
        public string NumerDokumentu { get; set; }

        /// <summary>
        /// Opis.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Rejestr źródłowy dokumentu.
        /// </summary>
        public SzukanyRekordDTO Rejestr { get; set; }

        /// <summary>
        /// Rodzaj dokumentu.
        /// </summary>
        public DokumentRodzaj? RodzajDokumentu { get; set; }

        ///<summary>
        /// Rodzaj transakcji dla pozycji.
        /// </summary>
        public eTransakcjeVat? TransakcjaVat { get; set; }

        /// <summary>
        /// Typ złych długów.
        /// </summary>
        public RejestrVatTypZlychDlugow TypZlychDlugow { get; set; }

        /// <summary>
        /// Wartości wynikające z transakcji i stawek.
        /// </summary>
        public RejestrVATSprzedazZakupWartoscDTO[] WartosciWedlugStawek { get; set; }

        /// <summary>
        /// Zapis wycofania złego długu, wymagany tylko dla zlych dlugów.
        /// </summary>
        public SzukanyRekordDTO ZapisWycofaniaZlegoDlugu { get; set; }

        /// <summary>
        /// Zapisy źródłowego rozrachunku złych długów.
        /// </summary>
        public SzukanyRekordDTO ZrodlowyRozrachunekZlychDlugow { get; set; }
    }
}
