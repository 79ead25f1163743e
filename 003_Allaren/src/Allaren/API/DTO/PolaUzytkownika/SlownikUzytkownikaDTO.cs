/*
 * One user dictionary with its ID, name and elements.
 */
namespace Allaren.API.DTO.PolaUzytkownika
{
    /// <summary>
    /// Each element repeats this ID in its SlownikID, and a field definition points to a dictionary
    /// through SlownikID or SlownikRozmiarowkiID.
    /// </summary>
    public class SlownikUzytkownikaDTO
    {
        /// <summary>
        ///     Element struktury dla wielu słowników.
        /// </summary>
        public SlownikUzytkownikaElementDTO[] Elementy { get; set; }
        /// <summary>
        ///     Unikalny identyfikator słownika.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        ///     Unikalna nazwa rodzaju słownika.
        /// </summary>
        public string Nazwa { get; set; }
    }
}
