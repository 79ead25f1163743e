using TBS.Data.Core;

namespace Allaren.API.DTO.Statusy
{
    /// <summary>
    /// Status obiektu.
    /// </summary>
    public class StatusObiektuDTO : BaseDTO
    {
        /// <summary>
        /// Identyfikator obiektu.
        /// </summary>
        public int ObiektID { get; set; }

        /// <summary>
        /// Status.
        /// </summary>
        public StatusDTO Status { get; set; }

        /// <summary>
        /// Typ danych obiektu.
        /// </summary>
        public TypDanychRekordu TypDanych { get; set; }
    }
}
