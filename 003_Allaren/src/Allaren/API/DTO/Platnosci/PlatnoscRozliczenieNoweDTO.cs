/*
 * Adds amounts to the left and right pair: KwotaLewa is always sent and reads 0 when unset, while
 * KwotaPrawa may be null.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class PlatnoscRozliczenieNoweDTO : PlatnoscRozliczenieNoweBaseDTO
    {
        #region properties
        public Decimal KwotaLewa { get; set; }
        public Decimal? KwotaPrawa { get; set; }
        #endregion properties
    }
}
