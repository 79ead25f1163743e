using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Szukana wartość dowolna.
    /// </summary>
    public class SzukanaWartoscDowolnaDTO : BaseDTO
    {
        /// <summary>
        /// Identyfikator szukanej wartości dowolnej.
        /// </summary>
        public int? DefinicjaID { get; set; }

        /// <summary>
        /// Nazwa szukanej wartości dowolnej.
        /// </summary>
        public string Nazwa { get; set; }
    }
}
