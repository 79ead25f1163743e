/*
 * Describes one participant row of a conversation: the row's own ID, the conversation it joins,
 * its type, and the last message it read.
 */
using System;

namespace Allaren.API.DTO.Pracownicy
{
    /// <summary>
    /// ID and KonwersacjaID are different keys, so match participants to a ChatKonwersacjaDTO by
    /// KonwersacjaID. Typ uses the same ChatKonwersacjaUczestnikTyp enum as
    /// ChatOdbiorcaWiadomosciDTO.
    /// </summary>
    public class ChatKonwersacjaUczestnikDTO
    {
        /// <summary>
        /// Data i czas odczytania konwersacji przez uczestnika.
        /// </summary>
        public DateTime? DataCzasOstatniejOdczytanejWiadomosci { get; set; }
        /// <summary>
        /// Unikalny identyfikator rekordu
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Identyfikator konwersacji połączonej z uczestnikiem - nie nalerzy go mylić z ID rekordu
        /// </summary>
        public int KonwersacjaID { get; set; }
        /// <summary>
        /// ID ostatnia wiadomość odczytana przez uczestnika konwersacji
        /// </summary>
        public int? OstatniaOdczytanaWiadomoscDataCzas { get; set; }
        /// <summary>
        /// ID ostatnia wiadomość odczytana przez uczestnika konwersacji
        /// </summary>
        
        public int? OstatniaOdczytanaWiadomoscID { get; set; }
        /// <summary>
        /// Typ uczestnika konwersacji
        /// </summary>
        public ChatKonwersacjaUczestnikTyp Typ { get; set; }
    }
}
