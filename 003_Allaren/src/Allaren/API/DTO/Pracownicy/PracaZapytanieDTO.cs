/*
 * Filters work-time records by date range, workers, record IDs and linked objects, with optional
 * sorting and a switch for unfinished records only.
 */
using System;

namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// Every filter is nullable or an array and may be left out. Without ObiektPowiazanyDataTyp the
    /// query returns plain work-time entries. With it, ObiektPowiazanyID lists IDs of that one
    /// register, and activities booked against orders are not included.
    /// </summary>
    public class PracaZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        ///     Koniec okresu czasu dla ktorego zapytanie
        /// </summary>
        public DateTime? DataDo { get; set; }
        /// <summary>
        ///     Od kiedy użytkownik chce widzieć wynikii.
        /// </summary>
        public DateTime? DataOd { get; set; }
        /// <summary>
        ///     Analizuj jednoczenie z <see cref="ObiektPowiazanyID"/>. Jesli nie podane to 
        ///     zwracane są wywyiezly ewidencji czasu pracy.
        /// </summary>
        public TypDanychRekordu? ObiektPowiazanyDataTyp { get; set; }
        /// <summary>
        ///     Tablica IDentyfikatorow ObiektPowiazanyDataType od których nastąpi wyszukanie wywy.
        ///     Analizuj jednoczesnie ze wszytkimi ObiektPowiazanyDataType - jednak to tylko powiazania stricte z podanymi informucjami
        ///     w tych polach. Te wywyay nie obejma wiec rejestracji czynnosci powiazanych ze zleceniami ktore i tak pojdag zaksiegowane w zleceniu.
        /// </summary>
        public int[] ObiektPowiazanyID { get; set; }
        /// <summary>
        ///     Tablica identyfikatorow wywyiezlow ktore maja zostak przeskanowane podczas zapytania.
        ///     Domyslnie brak, co powoduje poszukanie bez tego filtra
        /// </summary>
        public int[] PraceID { get; set; }
        /// <summary>
        ///     Tablica identyfikatorow pracownikow od ktorych nastapi wyszukanie wywyiezlow
        /// </summary>
        public int[] PracownicyID { get; set; }
        /// <summary>
        /// An array, so several sort keys can be sent. Each entry picks a field and a direction,
        /// ascending when Malejaco is false.
        /// </summary>
        public PracaZapytanieSortowanieDTO[] Sortowanie { get; set; }
        /// <summary>
        ///     Opcjonalnie można uzyskać informację o wywyiezlow które nie zostały jeszcze
        ///     zakończone -POD_NodZak jest równe 0.
        /// </summary>
        public bool? TylkoAktualne { get; set; }
    }
}
