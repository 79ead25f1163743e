using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Dane typu klucz wartość na proste łańcuchy.
    /// </summary>
    public class KluczWartoscDTO
    {
        /// <summary>
        /// Klucz.
        /// </summary>
        public string Klucz { get; set; }

        /// <summary>
        /// Wartość.
        /// </summary>
        public string Wartosc { get; set; }
    }
}
