/*
 * Sends a new chat message from NadawcaID, with its text, an optional conversation ID and title,
 * and its recipients.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// Recipients can be given two ways: Odbiorcy as group queries that the server resolves to
    /// workers, or IdentyfikatoryOdbiorcow as direct worker, department or group IDs. When Odbiorcy
    /// is given, the ID list does not apply. Each ChatOdbiorcaWiadomosciDTO tells by its Typ which
    /// kind of ID it holds.
    /// </summary>
    public class ChatWiadomoscNowaDTO
    {
        /// <summary>
        /// Identyfikator pracownika od którego pochodzi wiadomość
        /// </summary>
        public int NadawcaID { get; set; }
        /// <summary>
        ///     Tablica odbiorców wiadomości na podstawie której zostaną wyszukani pracownicy do których wiadomość srędzie
        ///     wysłana.
        /// </summary>
        public PracownikGrupaZapytanieDTO[] Odbiorcy { get; set; }
        /// <summary>
        /// Treść wiadomości
        /// </summary>
        public string Tresc { get; set; }

        /// <summary>
        ///     Lista odbiorców wiadomości jako ich identyfikatory grup,dzialow,pracowników przekazywana jako odpowiedź na 
        ///     aktualizację statusu pracownika.
        ///     Te pola nie mają zastosowania jeśli definiując wiadmość podajemy (Odbiorcy) 
        /// </summary>
        public ChatOdbiorcaWiadomosciDTO[] IdentyfikatoryOdbiorcow { get; set; }
        /// <summary>
        ///     Tytuł konwersacji.
        /// </summary>
        public string Tytul { get; set; }
        /// <summary>
        ///     Identyfikator konwersacji do której należy wiadomość
        /// </summary>
        public int? KonwersacjaID { get; set; }
    }
}
