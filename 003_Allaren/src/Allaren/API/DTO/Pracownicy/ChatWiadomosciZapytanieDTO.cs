/*
 * Fetches chat messages for a user, per conversation or across conversations, bounded by a
 * newer-than or an older-than message ID.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// Setting NowszeNizId to a conversation's OstatniaWiadomoscID asks for what arrived since
    /// then. Setting StarszeNizId to its PierwszaWiadomoscID pages back into the archive. Every
    /// filter is nullable.
    /// </summary>
    public class ChatWiadomosciZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        /// Opcjonalna tablica konwersacji dla których należy zapytać wiadomości
        /// </summary>
        public ChatKonwersacjaZapytanieDTO[] Konwersacje { get; set; }
        /// <summary>
        /// Identyfikator wiadomości; jeśli podano zwrócone zostaną
        /// wiadomości nowsze od niego jeśli istnieją; nie znaki id
        /// wiadomości w tabeli ch_Konwersacja
        /// </summary>
        public int? NowszeNizId { get; set; }
        /// <summary>
        /// Identyfikator wiadomości; jeśli podano zwrócone zostaną
        /// wiadomości starsze od niego jeśli istnieją; nie znaki id
        /// wiadomości w tabeli ch_Konwersacja
        /// </summary>
        public int? StarszeNizId { get; set; }
        /// <summary>
        /// Identyfikator użytkownika dla którego będą pobierane wiadomości
        /// </summary>
        public int? UzytkownikID { get; set; }
    }
}
