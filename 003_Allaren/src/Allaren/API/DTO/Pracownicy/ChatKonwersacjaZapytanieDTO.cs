/*
 * Asks for the messages of one conversation, optionally only those newer than a message the client
 * already has.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// ID is a plain int and is always sent; a null WiadomoscID asks without the newer-than limit.
    /// ChatWiadomosciZapytanieDTO.Konwersacje carries an array of these, one per conversation.
    /// </summary>
    public class ChatKonwersacjaZapytanieDTO
    {
        /// <summary>
        /// Identyfikator zapytanej konwersacji
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Opcjonalnie identyfikator ostatniej wiadomości którą zna klient
        /// Na podstawie tego podanego id zwrócona zostanie
        /// tylko wiadomości nowsze od niego jeśli istnieją.
        /// Itentyfikatorów wiadomości można się dowiedzieć z obiekty CWIKonwersacja
        /// pobranego przez PracownikWiadomosciaDTO.Chat/GetChatWiadomoscOdczytana
        /// Ponieważ ten mechanizm jest opcjonalny wiadomości przekazywane są do 
        /// uczestnikó Chatu za pomocą mechanizmu SignalR (zapraszanie uczestnika nowej
        /// konwersacji) lub sa odbierane zapytaniami o nowe wiadomości z 
        /// PracownikWiadomosciaDTO.Chat/GetChatWiadomoscOdczytana
        /// </summary>
        public int? WiadomoscID { get; set; }
    }
}
