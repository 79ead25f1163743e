using System;
using TBS.Data.Core;

namespace Allaren.API.DTO.Statusy
{
    /// <summary>
    /// Status.
    /// </summary>
    public class StatusDTO
    {
        /// <summary>
        /// Czy status aktualny.
        /// </summary>
        public bool Aktualny { get; set; }

        /// <summary>
        /// Data dodania statusu.
        /// </summary>
        public DateTime DataStatusu { get; set; }

        /// <summary>
        /// Identyfikator statusu.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Numer porządkowy w rodzaju (grupie) statusów.
        /// </summary>
        public int Lp { get; set; }

        /// <summary>
        /// Nazwa statusu.
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Opis.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Pracownik.
        /// </summary>
        public RekordDTO Pracownik { get; set; }
    }
}
