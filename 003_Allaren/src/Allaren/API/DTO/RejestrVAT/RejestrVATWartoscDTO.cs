using Zalledor.Internal.Enums;
using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Wartość dla transakcji i stawki rejestru VAT.
    /// </summary>
    public class RejestrVATWartoscDTO : RejestrVATWartoscBaseDTO
    {
        /// <summary>
        /// Czy usługa unijna.
        /// </summary>
        public bool CzyUslugaUE { get; set; }
    }
}
