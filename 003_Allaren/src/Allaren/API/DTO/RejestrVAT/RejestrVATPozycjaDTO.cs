/*
 * Holds one VAT register entry: its dates, counterparty details, running number, month, document
 * number, and gross, net and VAT totals. It has no logic of its own. The sale and purchase entry
 * types derive from it and each adds its own per-rate value array, so a field added here shows up
 * in both.
 */
using System;
using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Pozycja rejestru VAT.
    /// </summary>
    public class RejestrVATPozycjaDTO
    {
        /// <summary>
        /// Data operacji (data sprzedaży).
        /// </summary>
        public DateTime DataOperacji { get; set; }

        /// <summary>
        /// Data wystawienia.
        /// </summary>
        public DateTime DataWystawienia { get; set; }

        /// <summary>
        /// Identyfikator rekordu.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Adres definiowany niezależnie od nazwy (przekreślone pole Adres). Geokodowanie uaktualni pole Adres.
        /// </summary>
        public string KontrahentAdres { get; set; }

        /// <summary>
        /// Kod pocztowy.
        /// </summary>
        public string KontrahentKodPocztowy { get; set; }

        /// <summary>
        /// Miejscowość.
        /// </summary>
        public string KontrahentMiejscowosc { get; set; }

        /// <summary>
        /// Nazwa kontrahenta.
        /// </summary>
        public string KontrahentNazwa { get; set; }

        /// <summary>
        /// NIP kontrahenta.
        /// </summary>
        public string KontrahentNIP { get; set; }

        /// <summary>
        /// Liczba porządkowa.
        /// </summary>
        public int LP { get; set; }

        /// <summary>
        /// Miesiąc.
        /// </summary>
        public int Miesiac { get; set; }

        /// <summary>
        /// Numer dowodu.
        /// </summary>
        public string NumerDowodu { get; set; }

        /// <summary>
        /// Opis.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Suma dla wszystkich wartości i miesiąca.
        /// </summary>
        public decimal SumaBrutto { get; set; }

        /// <summary>
        /// Holds the net total of the entry as a plain settable value. Nothing in this type derives
        /// it from SumaBrutto or SumaVAT, so the three sums agree only if the code that fills them
        /// keeps them in step.
        /// </summary>
        public decimal SumaNetto { get; set; }

        /// <summary>
        /// Holds the VAT total, stored as given, like SumaNetto. For example, setting SumaBrutto to
        /// 123 leaves SumaNetto and SumaVAT at the decimal default of 0 unless they are set as
        /// well.
        /// </summary>
        public decimal SumaVAT { get; set; }
    }
}
