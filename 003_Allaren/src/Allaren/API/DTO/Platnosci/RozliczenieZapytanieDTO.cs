/*
 * Query for the settlements of one payment: PlatnoscID is always sent and reads 0 when unset,
 * while DokumentID is nullable and may be left out.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class RozliczenieZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        #region properties
        public Int32 PlatnoscID { get; set; }
        #endregion properties
        #region properties (for optimalization)
        public Int32? DokumentID { get; set; }
        #endregion properties (for optimalization)
    }
}
