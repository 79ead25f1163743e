using TBS.Data.Core;

namespace Allaren.API.DTO.WartosciDowolne
{
    /// <summary>
    /// Pozycja słownika wartości dowolnych.
    /// </summary>
    public class PozycjaSlownikaWDDTO : BaseDTO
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
        /// Powiązany towar.
        /// </summary>
        public int? TowarID { get; set; }

        /// <summary>
        /// Wartość.
        /// </summary>
        public string Wartosc { get; set; }
    }
}
