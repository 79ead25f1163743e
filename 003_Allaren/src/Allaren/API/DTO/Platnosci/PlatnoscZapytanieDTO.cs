/*
 * Query for payments: an optional ID list, otherwise filters by clients, documents, register, date
 * range and type, on top of the inherited ListaDostosowanaZapytanieDTO fields.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class PlatnoscZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        #region properties
        /// <summary>
        /// Lista ID. Jeżeli wciśnięta jest lista nie puste pozostałe właściwości nie są brane pod uwagę
        /// </summary>
        public Int32[] PlatnosciID { get; set; }
        public Int32[] KlienciID { get; set; }
        public Int32[] DokumentyID { get; set; }
        public Int32? RejestrID { get; set; }
        /// <summary>
        /// Both period bounds are nullable, so either end of the range can be left open.
        /// </summary>
        public DateTime? OkresOd { get; set; }
        public DateTime? OkresDo { get; set; }
        public PlatnosciTyp? Typ { get; set; }
        #endregion properties
    }
}
