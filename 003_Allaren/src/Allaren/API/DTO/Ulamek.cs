using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Ułamek.
    /// </summary>
    public class Ulamek
    {
        /// <summary>
        /// Licznik.
        /// </summary>
        public int Licznik { get; set; }

        /// <summary>
        /// Mianownik.
        /// </summary>
        public int Mianownik { get; set; }
    }
}
