using Zalledor.Internal.Enums;
using TBS.Core;
using TBS.Data.Core;
using Allaren.API.DTO.Program.Zasoby;

namespace Allaren.API.DTO.Program.Zasoby
{
    /// <summary>
    /// Dane zasobu.
    /// </summary>
    public class ZasobDTO : ZasobBaseDTO
    {
        /// <summary>
        /// Identyfikator zasobu.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Status.
        /// </summary>
        public int? StatusID { get; set; }
    }
}
