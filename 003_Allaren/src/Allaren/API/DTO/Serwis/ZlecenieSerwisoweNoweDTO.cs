using Allaren.API.DTO.Bazowe;
using TBS.Data.Core;

namespace Allaren.API.DTO.Serwis
{
    /// <summary>
    /// Żądanie utworzenia nowego zlecenia serwisowego.
    /// </summary>
    public class ZlecenieSerwisoweNoweDTO : ZlecenieSerwisoweDTO
    {
        /// <summary>
        /// Typ zlecenia serwisowego.
        /// </summary>
        public Allaren.API.DTO.Bazowe.ZlecenieSerwisoweTyp TypZleceniaSerwisowego { get; set; }
    }
}
