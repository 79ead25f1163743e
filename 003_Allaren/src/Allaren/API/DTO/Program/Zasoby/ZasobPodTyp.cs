using TBS.Core;
using Allaren.API.DTO.Program.Zasoby;

namespace Allaren.API.DTO.Program.Zasoby
{
    /// <summary>
    /// Podtyp zasobu
    /// </summary>
    public class ZasobPodTyp
    {
        /// <summary>
        /// Czy przyczepa lub wózek.
        /// </summary>
        public bool Przyczepa { get; set; }

        /// <summary>
        /// Czy samochód dostawczy.
        /// </summary>
        public bool SamochodDostawczy { get; set; }

        /// <summary>
        /// Czy samochód osobowy.
        /// </summary>
        public bool SamochodOsobowy { get; set; }
    }
}
