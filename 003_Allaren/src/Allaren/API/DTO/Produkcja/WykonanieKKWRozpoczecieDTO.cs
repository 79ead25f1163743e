/*
 * Starts an execution on one KKW node. It has the same fields as a finished execution except the
 * end time. Ilosc is nullable here, so a start can carry no quantity.
 */
using System;

namespace Allaren.API.DTO.Produkcja
{
    public class WykonanieKKWRozpoczecieDTO
    {
        /// <summary>
        /// Data i czas rozpoczęcia Wykonania.
        /// </summary>
        public DateTime? CzasRozpoczecia { get; set; }
        /// <summary>
        /// Ilość wykonana.
        /// </summary>
        public decimal? Ilosc { get; set; }
        /// <summary>
        /// Ilość braków na Wykonaniu
        /// </summary>
        public decimal? IloscBrakow { get; set; }
        /// <summary>
        /// ID noda karty kontroli wykonania.
        /// </summary>
        public int KKWNodID { get; set; }
        /// <summary>
        /// Pracownicy wykonujący.
        /// </summary>
        public SzukanyRekordDTO[] ListaPracownikow { get; set; }
        /// <summary>
        /// Słownik wykonania.
        /// </summary>
        public SzukanyRekordDTO SlownikWykonania { get; set; }
        /// <summary>
        /// Workstation of the execution, given by search record as in the finished execution
        /// payload.
        /// </summary>
        public SzukanyRekordDTO Stanowisko { get; set; }
        /// <summary>
        /// Uwagi do Wykonania
        /// </summary>
        public string Uwagi { get; set; }
    }
}
