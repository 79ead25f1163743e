/*
 * One dictionary entry: its number within the dictionary, the owning dictionary's ID, the text
 * shown to people, and a stored value.
 */
namespace Allaren.API.DTO.PolaUzytkownika
{
    /// <summary>
    /// Tekst and Wartosc separate what a worker sees from what the system keeps. In a size-chart
    /// dictionary, Wartosc holds the sizes and TowarID may tie the entry to a product.
    /// </summary>
    public class SlownikUzytkownikaElementDTO
    {
        /// <summary>
        ///     Numer porządkowy elementu w słowniku.
        /// </summary>
        public int ElementID { get; set; }
        /// <summary>
        ///     Unikalny identyfikator słownika <see href="SlownikUzytkownikaDTO.ID"/>.
        /// </summary>
        public int SlownikID { get; set; }
        /// <summary>
        ///     Może zawierać widoczny tekst w udostępnionych klientom sformatowanych zestawieniach.
        ///     Dzięki temu słownikowi można ustalać inne wartości widoczne dla pracownika i inne wewnątrz systemu.
        /// </summary>
        public string Tekst { get; set; }
        /// <summary>
        ///     Jeśli <see cref="AptekaPodkategoriaOperacjiDTO.SlownikID"/> to pole rozmiarowki to podpię pod to pole operację handlową.
        /// </summary>
        public int? TowarID { get; set; }
        /// <summary>
        ///     Zawiera ciąg wartości reprezentujący rozmiary-wymagane dla słownika
        ///     o <see cref="AptekaPodkategoriaOperacjiDTO.SlownikID"/> jako rozmiarówki.
        /// </summary>
        public string Wartosc { get; set; }
    }
}
