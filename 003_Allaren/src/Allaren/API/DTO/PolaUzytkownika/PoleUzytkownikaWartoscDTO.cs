/*
 * Carries one value of a user-defined field on a record, keyed by NazwaWewnetrzna, with room for a
 * file name, a description and a list index.
 */
namespace Allaren.API.DTO.PolaUzytkownika
{
    /// <summary>
    /// Wartosc is always text: numbers, dates and true or false travel as strings, so read them
    /// according to the field's Typ in PoleUzytkownikaDefinicjaDTO. Indeks matters only when adding
    /// or updating a value made of dictionary or size-chart items. Pracownik2DTO.PolaUzytkownika is
    /// an array of these.
    /// </summary>
    public class PoleUzytkownikaWartoscDTO
    {
        /// <summary>
        ///     Unikalny identyfikator encji.
        /// </summary>
        public int ID { get; set; }
        ///<remarks>
        ///     Indeks używany jest przy aktualizacji/dodawaniu nowej wartości pola, kiedy składnikiem wartości są
        ///     listy słownikowe lub rozmiarówki.
        ///</remarks>
        public int? Indeks { get; set; }
        /// <summary>
        ///     Nazwa pliku dla pola typu PUTTyp.Plik.
        /// </summary>
        public string NazwaPliku { get; set; }
        /// <summary>
        ///     Nazwa definiująca pole użytkownika.
        /// <remarks>
        ///     Nazwa sluży do wymiany pomiędzy klientem a API.
        /// </remarks>
        /// </summary>
        public string NazwaWewnetrzna { get; set; }
        /// <summary>
        ///     Opis pola dla pól typu PUTTyp.Inne, PUTTyp.Rozmiarowka, PUTTyp.Slownik, PUTTyp.Wielokrotny.
        /// </summary>
        public string Opis { get; set; }
        /// <summary>
        ///     Wartość przechowywana dla pola użytkownika.
        ///     <remarks>     
        ///     Do pola mozna przekzywac tylko takie inforamcje jak 
        ///     :
        ///     tekst zapisany jako string, liczby lub daty również jako stringi
        ///     znaki true i false
        ///     
        ///     Pole wartosc służy tylko do zapisu i odczytu wartości jednokrotnego i binarnych informacji.
        ///     W innym wypadku będziesz mieć odpowiednie wartości dla tego typu pol w innych polach tej struktury
        ///     odwołujac sie do odpowietnich wartości tego pola
        ///     Ao wassze informacje o formatach danych masz tu /Media/Materialy/Import-i-export/format_danych.xlsx
        ///     </remarks>
        /// </summary>
        public string Wartosc { get; set; }
    }
}
