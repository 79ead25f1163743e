using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Wartość wartości dowolnej do ustawienia.
    /// </summary>
    public class UstawWartoscDowolnaDTO : UstawianaWartoscDowolnaDTO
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
