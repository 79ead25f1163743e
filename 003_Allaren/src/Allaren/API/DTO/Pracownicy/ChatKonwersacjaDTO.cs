/*
 * Describes one chat conversation as the client holds it: its participants, its title, and three
 * message IDs that bound what has been loaded and what has been read.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// The message IDs let the client page without refetching. For example, with
    /// PierwszaWiadomoscID 40, OstatniaWiadomoscID 55 and OstatniaOdczytanaPrzezUzytkownika 50,
    /// messages with IDs above 50 up to 55 are unread, and anything older than 40 is still to be
    /// fetched as archive. The first two are null for a conversation with no messages, so check
    /// them for null before comparing.
    /// </summary>
    public class ChatKonwersacjaDTO
    {
        /// <summary>
        /// Unikalny identyfikator rekordu
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Identyfikator ostatniej wiadomości która została przekazana do 
        /// PracownikWiadomosciaDTO.Chat/GetChatWiadomoscOdczytana
        /// Celem uzyskania niezobaczonych przez pracownika wiadomości w tej konwersacji należy 
        /// zapytać serwer o wiadomości starsze niż ta z podanym idkientem lub znajdujące sięmiędzy 
        /// ID ostatniej odczytanej przez pracownika i ostatniej otrzymanej.
        /// Null dla konwersacji w których nie ma żadnych wiadomości.
        /// </summary>
        public int? OstatniaWiadomoscID { get; set; }
        /// <summary>
        /// Identyfikator pierwszej wiadomosci która została przekazana do 
        /// PracownikWiadomosciaDTO.Chat/GetChatWiadomoscOdczytana
        /// Celem uzyskania archiwalnych wiadomości w tej konwersacji należy 
        /// zapytać serwer o wiadomości od ostatnio pobranej z podanym id lub tej która została do 
        /// tego pobrana ostatnia.
        /// Null dla konwersacji w których nie ma żadnych wiadomości.
        /// </summary>
        public int? PierwszaWiadomoscID { get; set; }
        /// <summary>
        /// Zestaw uczestników konwersacji
        /// </summary>
        public ChatKonwersacjaUczestnikDTO[] Uczestnicy { get; set; }

        /// <summary>
        ///     Tytuł konwersacji.
        /// </summary>
        public string Tytul { get; set; }
        /// <summary>
        ///     Identyfikator ostatniej wiadomości odczytanej przez aktualnie logowanego pracownika.
        /// </summary>
        public int? OstatniaOdczytanaPrzezUzytkownika { get; set; }
    }
}
