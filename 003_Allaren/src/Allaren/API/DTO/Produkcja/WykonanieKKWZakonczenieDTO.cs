/*
 * Carries the data that closes one recorded execution of an operation. KKWNodWykID picks the
 * execution, the SlownikWykonania lookup record names the worker who did it, and the output is
 * split into good quantity and rejects.
 */
using System;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// Both times are nullable, so a caller may send neither. Ilosc is a plain decimal and goes out
    /// as 0 when never set, while IloscBrakow stays null unless given.
    /// </summary>
    public class WykonanieKKWZakonczenieDTO
    {
        /// <summary>
        ///     Data i czas rozpoczecia operacji
        /// </summary>
        public DateTime? CzasRozpoczecia { get; set; }
        /// <summary>
        ///     Data i czas zakonczenia operacji
        /// </summary>
        public DateTime? CzasZakonczenia { get; set; }

        /// <summary>
        ///     Ilosc prawidlowo wykonanych pozycji
        /// </summary>
        public decimal Ilosc { get; set; }
        /// <summary>
        ///     Ilosc pozycji do braku na wykonanie danej pozycji CKK
        /// </summary>
        public decimal? IloscBrakow { get; set; }
        /// <summary>
        ///     Unikalny identyfikator wykonania operacji realizowanej w ramach CKK w ZP
        /// </summary>
        public int KKWNodWykID { get; set; }
        /// <summary>
        ///     Do rekordu typu slownikWykonania nalezy przekazac identyfikator pracownika wykonojacego dana operacje 
        /// </summary>
        public SzukanyRekordDTO SlownikWykonania { get; set; }
        /// <summary>
        ///     Uwagi do pojedynczej operacji realizowanej w ramach CKK
        /// </summary>
        public string Uwagi { get; set; }
    }
}
