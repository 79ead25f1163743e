/*
 * Describes one settlement entry linking a payment (PlatnoscID, NumerPlatnosci) to a settlement
 * document (DokumentID, Numer), with who made it, when, and the amounts involved. Amounts use two
 * currency pairs, WalutaID and WalutaKod for one side and WalutaOID and WalutaOKod for the
 * document's own currency, plus an exchange difference, so a single entry can span two currencies.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    /// <summary>
    /// All fields except the strings are non-nullable, so an unset numeric field reads 0 and
    /// DataRozliczenia reads DateTime.MinValue. No amount is computed from another in this class:
    /// WartoscPlnNo, WartoscWal, WartoscWalO and RozniceKursowe arrive exactly as the sender filled
    /// them, and none of them is rounded or converted here.
    /// </summary>
    public class RozliczenieDTO
    {
        #region properties
        /// <summary>
        /// Data rozliczenia
        /// </summary>
        public DateTime DataRozliczenia { get; set; }
        /// <summary>
        /// ID dokumentu rozrachunkowego
        /// </summary>
        public Int32 DokumentID { get; set; }
        /// <summary>
        /// ID Rozliczenia (0 dla nowych)
        /// </summary>
        public Int32 ID { get; set; }
        /// <summary>
        /// Login prowadzącego rozliczenie
        /// </summary>
        public String Login { get; set; }
        /// <summary>
        /// Numer rozrachunku rozliczanego
        /// </summary>
        public String Numer { get; set; }
        /// <summary>
        /// Numer płatności najczęściej PREl (dla KOMP)
        /// </summary>
        public String NumerPlatnosci { get; set; }
        /// <summary>
        /// ID płatności psujące rozrachunek ID i KOMP
        /// </summary>
        public Int32 PlatnoscID { get; set; }
        /// <summary>
        /// Różnice kursowe - kwota w PLN
        /// </summary>
        public Decimal RozniceKursowe { get; set; }
        /// <summary>
        /// ID waluty - najczęściej PLN
        /// </summary>
        public Int32 WalutaID { get; set; }
        /// <summary>
        /// Kod waluty - najczęściej PLN
        /// </summary>
        public String WalutaKod { get; set; }
        /// <summary>
        /// ID waluty dokumentu (nie na ogół PLN)
        /// </summary>
        public Int32 WalutaOID { get; set; }
        /// <summary>
        /// Kod waluty dokumentu (nie na ogół PLN)
        /// </summary>
        public String WalutaOKod { get; set; }
        /// <summary>
        /// Wartosc w walucie PLN wyrażona na śala 4 miejsc - jako kwota rozliczenia dostępna dla użytkownika
        /// </summary>
        public Decimal WartoscPlnNo { get; set; }
        /// <summary>
        /// Wartość w walucie PLN
        /// </summary>
        public Decimal WartoscWal { get; set; }
        /// <summary>
        /// Wartości w walucie dokumentu (zwykle saldo po dokumencie)
        /// </summary>
        public Decimal WartoscWalO { get; set; }
        #endregion properties
    }
}
