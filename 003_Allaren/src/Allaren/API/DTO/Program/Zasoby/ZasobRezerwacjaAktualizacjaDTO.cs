using TBS.Data.Core;
using TBS.Core;
using Zalledor.Internal.Enums;

namespace Allaren.API.DTO.Program.Zasoby
{
    /// <summary>
    /// Żądanie aktualizacji rezerwacji zasobu.
    /// </summary>
    public class ZasobRezerwacjaAktualizacjaDTO : ZasobRezerwacjaBaseDTO
    {
        /// <summary>
        /// Identyfikator aktualizowanej rezerwacji.
        /// </summary>
        public int ID { get; set; }
    }
}
