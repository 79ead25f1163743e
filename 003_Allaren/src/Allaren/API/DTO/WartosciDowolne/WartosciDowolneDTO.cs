using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Wartości dowolne.
    /// </summary>
    public class WartosciDowolneDTO : BaseDTO
    {
        /// <summary>
        /// Identyfikator obiektu.
        /// </summary>
        public int? ObiektID { get; set; }

        /// <summary>
        /// Typ danych obiektu.
        /// </summary>
        public TypDanychRekordu ObiektTypDanych { get; set; }

        /// <summary>
        /// Wartości dowolne.
        /// </summary>
        public WartoscDowolnaDTO[] Wartosci { get; set; }
    }
}
