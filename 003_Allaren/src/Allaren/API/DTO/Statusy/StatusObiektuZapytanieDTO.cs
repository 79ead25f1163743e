using System;
using TBS.Data.Core;

namespace Allaren.API.DTO.Statusy
{
    /// <summary>
    /// Zapytanie dotyczące statusów obiektów.
    /// </summary>
    public class StatusObiektuZapytanieDTO : ListaZapytanieDTO
    {
        /// <summary>
        /// Data i czas modyfikacji - stan po synchronizacji.
        /// </summary>
        public DateTime? DataCzasModyfikacji { get; set; }

        /// <summary>
        /// Identyfikatory obiektów.
        /// </summary>
        public int[] ObiektyID { get; set; }

        /// <summary>
        /// Czy tylko aktualne.
        /// </summary>
        public bool? TylkoAktualne { get; set; }

        /// <summary>
        /// Typ danych obiektów.
        /// </summary>
        public TypDanychRekordu TypDanych { get; set; }
    }
}
