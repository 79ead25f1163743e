using Zalledor.Internal.Enums;
using TBS.Core;
using TBS.Data.Core;
using Allaren.API.DTO.Program.Zasoby;

namespace Allaren.API.DTO.Program.Zasoby
{
    /// <summary>
    /// Dane nowego zasobu.
    /// </summary>
    public class ZasobNowyDTO : ZasobBaseDTO
    {
        /// <summary>
        /// Konstruktor obiektu DTO dla zasobów.
        /// </summary>
        public ZasobNowyDTO()
            : base()
        {
        }
    }
}
