/*
 * One chat message as returned to the client: sender, conversation, send time and text.
 */
using System;

namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// ID is the value to put into NowszeNizId, StarszeNizId or
    /// ChatWiadomoscOdczytanaDTO.WiadomoscID when paging or marking messages read.
    /// </summary>
    public class ChatWiadomoscDTO
    {
        /// <summary>
        /// Czas wysłania wiadomości
        /// </summary>
        public DateTime DataWyslania { get; set; }
        /// <summary>
        /// Unikalny identyfikator wiadomości
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Unikalny identyfikator konwersacji do którego należy wiadomość
        /// </summary>
        public int KonwersacjaID { get; set; }
        /// <summary>
        /// Identyfiklator pracownika od którego pochodzi wiadomość
        /// </summary>
        public int NadawcaID { get; set; }
        /// <summary>
        /// Treść wiadomości
        /// </summary>
        public string Tresc { get; set; }
    }
}
