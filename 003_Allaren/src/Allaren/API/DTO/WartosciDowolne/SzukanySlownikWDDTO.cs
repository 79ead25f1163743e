using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Szukany słownik.
    /// </summary>
    public class SzukanySlownikWDDTO : BaseDTO
    {
        /// <summary>
        /// Identyfikatory szukanych pozycji. Puste listowanie wszystkich.
        /// </summary>
        public int[] PozycjeID { get; set; }

        /// <summary>
        /// Identyfikator szukanego słownika wartości dowolnych.
        /// </summary>
        public int SlownikID { get; set; }
    }
}
