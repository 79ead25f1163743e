/*
 * Asks for the unread messages of a user, sending the conversations the client already knows as
 * ChatKonwersacjaOdczytanaDTO entries.
 */
using System;

namespace Allaren.API.DTO.Pracownicy
{
    public class ChatWiadomosciNieodczytaneZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
		public System.DateTime? OstatniaWiadomoscDataCzas { get; set; }
        public int[] UzytkownicyID { get; set; }
        public int UzytkownikID { get; set; }
        public ChatKonwersacjaOdczytanaDTO[] ZnaneKonwersacje { get; set; }

    }
}
