using TBS.Data.Core;

namespace Allaren.API.DTO.Statusy
{
    /// <summary>
    /// Status dla typu danych.
    /// </summary>
    public class StatusDlaTypuDanychDTO : BaseDTO
    {
        /// <summary>
        /// Czy aktywny.
        /// </summary>
        public bool Aktywny { get; set; }

        /// <summary>
        /// Identyfikator statusu.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Numer porządkowy.
        /// </summary>
        public int Lp { get; set; }

        /// <summary>
        /// Nazwa statusu.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Identyfikator rodzaju.
        /// </summary>
        public int RodzajID { get; set; }
    }
}
