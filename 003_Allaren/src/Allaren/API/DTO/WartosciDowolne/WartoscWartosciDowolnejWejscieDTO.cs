using Newtonsoft.Json.Linq;
using TBS.Core;
using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Wartość wartości dowolnej na wejściu.
    /// </summary>
    public class WartoscWartosciDowolnejWejscieDTO : SzukanaWartoscDowolnaDTO
    {
        /// <summary>
        /// Typ wartości dowolnej dla celów weryfikacji.
        /// </summary>
        public TypWartosciDowolnej Typ { get; set; }

        /// <summary>
        /// Wartości wartości dowolnej.
        /// </summary>
        public string[] Wartosci { get; set; }
    }
}
