/*
 * Describes an existing resource reservation: the fields inherited from ZasobRezerwacjaBaseDTO
 * plus ID, colour, object code and details of the related event. The nullable Zdarzenie* values
 * apply only to reservations generated for events.
 */
using Allaren.API.DTO.CRM;
using Allaren.API.DTO.Media;
using Allaren.API.DTO.Pracownicy.Uprawnienia;

namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobRezerwacjaDTO : ZasobRezerwacjaBaseDTO
    {
        public int ID { get; set; }

        public KolorDTO Kolor { get; set; }

        public string ObiektKod { get; set; }

        /// <summary>
        /// Dotyczy tylko rezerwacji wygenerowanych dla zdarzeń.
        /// </summary>
        public System.DateTime? ZdarzenieDataCzasTerminZakonczenia { get; set; }

        public string ZdarzenieKlientKod { get; set; }

        /// <summary>
        /// Dotyczy tylko rezerwacji wygenerowanych dla zdarzeń.
        /// </summary>
        public ZdarzenieStanRealizacji? ZdarzenieStanRealizacji { get; set; }

        public string ZdarzenieWlascicielNazwa { get; set; }
    }
}
