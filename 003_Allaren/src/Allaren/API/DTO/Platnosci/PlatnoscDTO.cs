/*
 * Describes one payment as exchanged with the server: who paid (client ID, code and name), through
 * which register and payment form, in what currency, how much, and how much of it is still
 * unsettled. Its settlements arrive as full RozliczenieDTO records, while the linked
 * settlement-account entries come only as bare integer IDs in RozrachunkiID, so the details of
 * those entries are not part of this shape.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    /// <summary>
    /// Value-type fields always serialize with a value: when unset, ID, FormaPlatnosciID and
    /// WalutaID read 0, Kwota and PozostaloDoRozliczenia read 0, Zaksiegowane reads false and
    /// DataOperacji reads DateTime.MinValue, whereas KlientID and RejestrID are nullable and may be
    /// absent. No member is computed from another, so PozostaloDoRozliczenia is not derived here
    /// from Kwota and Rozliczenia, and the receiver reads exactly what the sender put in.
    /// </summary>
    public class PlatnoscDTO : BaseDTO
    {
        #region properties
        /// <summary>
        /// Data operacji
        /// </summary>
        public DateTime DataOperacji { get; set; }
        /// <summary>
        /// ID formy płatności
        /// </summary>
        public Int32 FormaPlatnosciID { get; set; }
        /// <summary>
        /// Kod formy płatności
        /// </summary>
        public String FormaPlatnosciKod { get; set; }
        /// <summary>
        /// ID płatności (0 dla nowych)
        /// </summary>
        public Int32 ID { get; set; }
        /// <summary>
        /// ID klienta
        /// </summary>
        public Int32? KlientID { get; set; }
        /// <summary>
        /// Kod klienta
        /// </summary>
        public String KlientKod { get; set; }
        /// <summary>
        /// Nazwa pełna klienta
        /// </summary>
        public String KlientNazwa { get; set; }
        /// <summary>
        /// Kwota
        /// </summary>
        public Decimal Kwota { get; set; }
        /// <summary>
        /// Numer
        /// </summary>
        public string Numer { get; set; }
        /// <summary>
        /// Opis (uwagi)
        /// </summary>
        public String Opis { get; set; }
        /// <summary>
        /// Pozostało do rozliczenia
        /// </summary>
        public Decimal PozostaloDoRozliczenia { get; set; }
        /// <summary>
        /// ID rejestru
        /// </summary>
        public Int32? RejestrID { get; set; }
        /// <summary>
        /// Kod rejestru
        /// </summary>
        public String RejestrKod { get; set; }
        /// <summary>
        /// Nazwa rejestru
        /// </summary>
        public String RejestrNazwa { get; set; }
        /// <summary>
        /// Rozliczenia
        /// </summary>
        public RozliczenieDTO[] Rozliczenia { get; set; }
        /// <summary>
        /// Rozrachunki - tylko ID
        /// </summary>
        public Int32[] RozrachunkiID { get; set; }
        /// <summary>
        /// Stan
        /// </summary>
        public StanPlatnosci Stan { get; set; }
        /// <summary>
        /// Typ
        /// </summary>
        public PlatnosciTyp Typ { get; set; }
        /// <summary>
        /// ID waluty
        /// </summary>
        public Int32 WalutaID { get; set; }
        /// <summary>
        /// Kod waluty
        /// </summary>
        public String WalutaKod { get; set; }
        /// <summary>
        /// Zaksiegowane (flaga dla ZEWNETRZNY)
        /// </summary>
        public Boolean Zaksiegowane { get; set; }
        #endregion properties
    }
}
