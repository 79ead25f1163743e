using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Słownik wartości dowolnych.
    /// </summary>
    public class SlownikWartosciDowolnychDTO : BaseDTO
    {
        /// <summary>
        /// Nazwa.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Pozycje.
        /// </summary>
        public PozycjaSlownikaWDDTO[] Pozycje { get; set; }
    }
}
