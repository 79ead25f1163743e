using Zalledor.Internal.Enums;
using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Wartość dla transakcji i stawki rejestru VAT zakupu.
    /// </summary>
    public class RejestrVATZakupWartoscDTO : RejestrVATWartoscBaseDTO
    {
        /// <summary>
        /// Odliczenie VAT.
        /// </summary>
        public OdliczenieVAT OdliczenieVAT { get; set; }

        /// <summary>
        /// Rodzaj kosztu.
        /// </summary>
        public RodzajKosztu RodzajKosztu { get; set; }
    }
}
