using TBS.Data.Core;

namespace Allaren.API.DTO.Statusy
{
    /// <summary>
    /// Zapytanie dotyczące statusów dla typu danych.
    /// </summary>
    public class StatusDlaTypuDanychZapytanieDTO : BaseDTO
    {
        /// <summary>
        /// Czy tylko statusy aktywne.
        /// </summary>
        public bool? TylkoAktywne { get; set; }

        /// <summary>
        /// Typ danych.
        /// </summary>
        public TypDanychRekordu TypDanych { get; set; }
    }
}
