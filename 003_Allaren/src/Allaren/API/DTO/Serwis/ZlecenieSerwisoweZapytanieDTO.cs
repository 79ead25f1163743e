using Allaren.API.DTO.Bazowe;
using TBS.Data.Core;

namespace Allaren.API.DTO.Serwis
{
    /// <summary>
    /// Parametry pobrania zestawu zlecenia serwisowego.
    /// </summary>
    public class ZlecenieSerwisoweZapytanieDTO : Allaren.API.DTO.Bazowe.ZlecenieZapytanieDTO
    {
        /// <summary>
        /// Identyfikatory stanowisk.
        /// </summary>
        public int[] StanowiskoID { get; set; }

        /// <summary>
        /// Identyfikatory wydziałów.
        /// </summary>
        public int[] WydzialID { get; set; }
    }
}
