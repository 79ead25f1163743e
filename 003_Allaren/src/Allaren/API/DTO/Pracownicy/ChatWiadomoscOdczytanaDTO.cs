/*
 * Marks messages as read by moving one user's read position in one conversation to WiadomoscID.
 */
namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// All three fields are plain ints, so none can be omitted, and an unset one goes out as 0.
    /// </summary>
    public class ChatWiadomoscOdczytanaDTO
    {
        /// <summary>
        /// Unikalny identyfikator konwersacji dla której nastąpił odczyt wiadomości
        /// </summary>
        public int KonwersacjaID { get; set; }
        /// <summary>
        /// Identyfikator pracownika dla którego nastąpił odczyt
        /// </summary>
        public int UzytkownikID { get; set; }
        /// <summary>
        /// Nowy identyfikator wiadomości przeczytany przez pracownika
        /// </summary>
        public int WiadomoscID { get; set; }
    }
}
