/*
 * Holds the shared fields of a worker's plan for a KKW operation: worker, card, operation,
 * requested dates, and planned and done quantities. All members are virtual and nullable so that
 * the new, update and read types can override them. An auto-property override replaces the base
 * backing field, so reads and writes through either type go to the override.
 */
using System;

namespace Allaren.API.DTO.Produkcja
{
    public class PlanPracowniczyKKWBaseDTO
    {
        /// <summary>
        /// Żądana data rozpoczęcia wykonywania operacji przez pracownika.
        /// </summary>
        public virtual DateTime? DataRozpoczecia { get; set; }
        /// <summary>
        /// Żądana data zakończenia wykonywania operacji przez pracownika.
        /// </summary>
        public virtual DateTime? DataZakonczenia { get; set; }
        /// <summary>
        /// ID has no summary; PlanPracowniczyKKWAktualizacjaDTO overrides it.
        /// </summary>
        public virtual int? ID { get; set; }
        /// <summary>
        /// Planowana ilość operacji KKW dla pracownika.
        /// </summary>
        public virtual decimal? IloscPlanowana { get; set; }
        /// <summary>
        /// Ilość wykonana operacji przez pracownika.
        /// </summary>
        public virtual decimal? IloscWykonana { get; set; }
        /// <summary>
        /// ID Karty Kontroli Wykonania.
        /// </summary>
        public virtual int? KKWID { get; set; }
        /// <summary>
        /// ID operacji Karty Kontroli Wykonania.
        /// </summary>
        public virtual int? OperacjaKKWID { get; set; }
        /// <summary>
        /// ID pracownika realizującego operację.
        /// </summary>
        public virtual int? PracownikID { get; set; }
    }
}
