using TBS.Data.Core;

namespace Allaren.API.DTO.Serwis
{
    /// <summary>
    /// Żądanie aktualizacji zlecenia serwisowego.
    /// </summary>
    public class ZlecenieSerwisoweAktualizacjaDTO : ZlecenieSerwisoweDTO
    {
        /// <summary>
        /// Identyfikator zlecenia serwisowego, które jest aktualizowane.
        /// </summary>
        public int ID { get; set; }
    }
}
