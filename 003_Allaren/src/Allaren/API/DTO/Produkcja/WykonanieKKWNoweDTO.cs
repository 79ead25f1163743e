/*
 * Records a finished execution on one KKW node: its times, the quantity done and scrap, workers,
 * dictionary entry, workstation and remarks. Workers, the dictionary entry and the workstation are
 * given as SzukanyRekordDTO search records, not as raw IDs.
 */
using System;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// Unlike WykonanieKKWRozpoczecieDTO, Ilosc is required here and an end time can be given; an
    /// omitted Ilosc deserializes as 0.
    /// </summary>
    public class WykonanieKKWNoweDTO
    {
        /// <summary>
        /// Data i czas rozpoczęcia Wykonania.
        /// </summary>
        public DateTime? CzasRozpoczecia { get; set; }
        /// <summary>
        /// Data i czas zakończenia Wykonania.
        /// </summary>
        public DateTime? CzasZakonczenia { get; set; }
        /// <summary>
        /// Ilość wykonana.
        /// </summary>
        public decimal Ilosc { get; set; }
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
        /// Stanowisko Wykonania.
        /// </summary>
        public SzukanyRekordDTO Stanowisko { get; set; }
        /// <summary>
        /// Uwagi do Wykonania
        /// </summary>
        public string Uwagi { get; set; }
    }
}
