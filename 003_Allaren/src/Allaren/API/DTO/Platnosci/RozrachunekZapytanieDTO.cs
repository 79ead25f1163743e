/*
 * Filter for settlement-account entries. Every member is an array or nullable, so each criterion
 * can be omitted, and TerminPlatnosciOd with TerminPlatnosciDo form a date range that may be open
 * at either end.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class RozrachunekZapytanieDTO
    {
        #region properties
        public Int32[] KlientID { get; set; }
        public Int32[] RozrachunkiID { get; set; }
        public RozrachunekStrona? Strona { get; set; }
        public DateTime? TerminPlatnosciDo { get; set; }
        public DateTime? TerminPlatnosciOd { get; set; }
        public RozrachunekTryb? Tryb { get; set; }
        #endregion properties
    }
}
