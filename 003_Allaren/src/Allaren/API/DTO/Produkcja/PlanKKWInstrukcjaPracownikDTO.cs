/*
 * Assigns one worker to an instruction, with working and free time, start and end, and a share of
 * involvement.
 */
namespace Allaren.API.DTO.Produkcja
{
    using System;

    /// <summary>
    /// Only KkwID and PracownikID are marked as key parts, and OperacjaID is nullable.
    /// ZaangazowanieProcent is a percentage, so 50 means half involvement. CzasPracy and CzasWolny
    /// are TimeSpan values, held apart from the two timestamps.
    /// </summary>
    public class PlanKKWInstrukcjaPracownikDTO
    {
        /// <summary>
        /// Czas pracy pracownika na operacji
        /// </summary>
        public TimeSpan CzasPracy { get; set; }
        /// <summary>
        /// Czas wolny pracownika na operacji
        /// </summary>
        public TimeSpan CzasWolny { get; set; }
        /// <summary>
        /// Id karty kontroli wykonania (potrzebne jako PK)
        /// </summary>
        public int KkwID { get; set; }
        /// <summary>
        /// Id operacji
        /// </summary>
        public int? OperacjaID { get; set; }
        /// <summary>
        /// Id pracownika (potrzebne jako PK)
        /// </summary>
        public int PracownikID { get; set; }
        /// <summary>
        /// Data rozpoczęcia pracy
        /// </summary>
        public DateTime RozpoczecieDataCzas { get; set; }
        /// <summary>
        /// Procent zaangażowania pracownika na operacji
        /// </summary>
        public decimal ZaangazowanieProcent { get; set; }
        /// <summary>
        /// Data zakończenia pracy
        /// </summary>
        public DateTime ZakonczenieDataCzas { get; set; }
    }
}
