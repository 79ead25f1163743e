using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Informacje o pliku.
    /// </summary>
    public class PlikInfoDTO : BaseDTO
    {
        /// <summary>
        /// Identyfikator.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Nazwa.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Rozszerzenie.
        /// </summary>
        public string Rozszerzenie { get; set; }
    }
}
