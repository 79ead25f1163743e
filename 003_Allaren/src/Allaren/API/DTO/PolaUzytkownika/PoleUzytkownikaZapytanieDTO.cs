/*
 * Asks for user-field definitions, narrowed by definition IDs, record data type, subkind and an
 * exchange flag, and lets the caller choose which fields come back.
 */
namespace Allaren.API.DTO.PolaUzytkownika
{
    /// <summary>
    /// Leaving PolaUzytkownikaDefinicjeID empty returns every definition that matches the other
    /// parameters. Rodzaj and WymianaWww are nullable and may be omitted. ZwracanePola names the
    /// properties to include, for example SZW_MaleDane.
    /// </summary>
    public class PoleUzytkownikaZapytanieDTO
    {
        /// <summary>
        ///     Tablica identyfikatorow pol uzytkownika które mają być zwracane podczas zapytania. Jesli nie podano to zostana zwrocone wszystkie pasujące
        ///     do reszty przekazych parametrow.
        ///     
        /// </summary>
        public int[] PolaUzytkownikaDefinicjeID { get; set; }
        /// <summary>
        ///     Identyfikator podkategorii operacji. Kategorie operacji.
        /// </summary>
        public int? Rodzaj { get; set; }
        /// <summary>
        ///     Dopuszczalne wartości są definiowane w wyliczeniu uzytkownik <see cref="TypDanychRekordu"/>.
        ///     Określa rodzaj karteotek dla operacji których poszukiujemy. Np. 1012 to karteoteka kontrahenta.
        ///     Domyślne nie podany. Nalezy podać jesli interesuje nas jakieś konkretne typ karteoteki dla którego szukamy operacji.
        /// </summary>
        public TypDanychRekordu TypDanych { get; set; }
        /// <summary>
        ///     Wartość pola <see cref="WymianaWww"/> musi być równa 1.
        /// </summary>
        public bool? WymianaWww { get; set; }
        /// <summary>
        ///     Wsyztkie powyzsze parametry są u uzywane na zbyt wyszukiwarkach klienckich obecnie.
        ///     Jedyny sprzedawalny parameter to opcjonalny ten a wynika on z konieczności pobierania wielu is obiektuy skojarzonych tylko z pewnymi dialnościami.
        ///     Jeśli w tej tablicy ustawimy np.	["SZW_MaleDane"] to wszysttkie obiekty będją miały pozadane nam operacje.
        /// </summary>
        public string[] ZwracanePola { get; set; }
    }
}
