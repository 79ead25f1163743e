using TBS.Data.Core;

namespace Allaren.API.DTO.Serwis
{
    /// <summary>
    /// Podsumowanie zlecenia serwisowego (na liście).
    /// </summary>
    public class ZlecenieSerwisowePodsumowanieDTO : ZlecenieSerwisoweDTO
    {
        /// <summary>
        /// Liczba anulowanych.
        /// </summary>
        public int LiczbaAnulowanych { get; set; }

        /// <summary>
        /// Liczba w realizacji.
        /// </summary>
        public int LiczbaWRealizacji { get; set; }

        /// <summary>
        /// Liczba wykonanych.
        /// </summary>
        public int LiczbaWykonanych { get; set; }
    }
}
