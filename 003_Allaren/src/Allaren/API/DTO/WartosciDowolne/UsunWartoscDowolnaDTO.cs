using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Wartość dowolna do usunięcia.
    /// </summary>
    public class UsunWartoscDowolnaDTO : SzukanaWartoscDowolnaDTO
    {
        /// <summary>
        /// Identyfikator obiektu powiązanego z wartością dowolną.
        /// </summary>
        public int ObiektID { get; set; }

        /// <summary>
        /// Typ danych obiektu powiązanego z wartością dowolną.
        /// </summary>
        public TypDanychRekordu ObiektTypDanych { get; set; }
    }
}
