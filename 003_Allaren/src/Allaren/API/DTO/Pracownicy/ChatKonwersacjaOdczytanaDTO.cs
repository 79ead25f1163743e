/*
 * Tells the server how far the client knows one conversation, by the ID and time of its last
 * message. ChatWiadomosciNieodczytaneZapytanieDTO.ZnaneKonwersacje sends an array of these.
 */
using System;

namespace Allaren.API.DTO.Pracownicy
{
    public class ChatKonwersacjaOdczytanaDTO
    {
        /// <summary>
        ///     Unikalny identyfikator rekordu
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        ///     Identyfikator ostatniej wiadomości wysłanej do konwersacji
        /// </summary>
        public int? OstatniaWiadomoscID { get; set; }
        public DateTime? OstatniaWiadomoscDataCzas { get; set; }
    }
}
