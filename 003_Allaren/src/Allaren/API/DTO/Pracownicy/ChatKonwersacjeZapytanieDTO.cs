/*
 * Lists the conversations of the user in UzytkownikID, optionally only those named in
 * KonwersacjeID.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// UzytkownikID is a plain int, so it is always sent and reads 0 when not set.
    /// </summary>
    public class ChatKonwersacjeZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        /// Opcjonalna tablica idkientów konwersacji. 
        /// Jesli nie podano zwrócone zostaną wszysttkie 
        /// konwersacje niezależnie od tego czy mają 
        /// wiadomości na starcie związane z zapytaniem.
        /// </summary>
        public int[] KonwersacjeID { get; set; }
        /// <summary>
        /// Wymagany identyfikator użytkownika
        /// dla którego zapytane zostaną odłwiłane konwersacje
        /// </summary>
        public int UzytkownikID { get; set; }
    }
}
