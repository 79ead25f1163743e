/*
 * Describes one scheduled instruction of a KKW operation on one workstation: its start and end,
 * times, quantity, staff, and the materials, tools and workers planned with it. Durations are
 * TimeSpan values, which Newtonsoft.Json writes as strings such as 01:30:00. The group production
 * time is instead a decimal count of minutes, so 90 there matches a TimeSpan of 01:30:00.
 */
namespace Allaren.API.DTO.Produkcja
{
    using System;

    /// <summary>
    /// IloscRozplanowana is read through IloscRozplanowanaWProcentach: a value of 25 means 25
    /// percent when the flag is true and 25 pieces when it is false. All fields of value type are
    /// non-nullable, so any left out of the JSON keep their defaults: zero for numbers and
    /// TimeSpan, false for flags and DateTime.MinValue for both dates. DmyslnyCzasPrzygotowawczy
    /// keeps this spelling, which is also its default JSON name.
    /// </summary>
    public class PlanKKWInstrukcjaDTO
    {
        /// <summary>
        /// Czas przygotowawczy instrukcji
        /// </summary>
        public TimeSpan CzasPrzygotowawczy { get; set; }
        /// <summary>
        /// Czas wolny w ramach instrukcji
        /// </summary>
        public TimeSpan CzasWolny { get; set; }
        /// <summary>
        /// Czas zarezerwowany w ramach instrukcji
        /// </summary>
        public TimeSpan CzasZarezerwowany { get; set; }
        /// <summary>
        /// Czy instrukcja jest zamrożona
        /// </summary>
        public bool CzyZamrozona { get; set; }
        /// <summary>
        /// Data i czas rozpoczęcia instrukcji
        /// </summary>
        public DateTime DataCzasRozpoczecia { get; set; }
        /// <summary>
        /// Data i czas zakończenia instrukcji
        /// </summary>
        public DateTime DataCzasZakonczenia { get; set; }
        /// <summary>
        /// Domyślny czas przygotowawczy
        /// </summary>
        public TimeSpan DmyslnyCzasPrzygotowawczy { get; set; }
        /// <summary>
        /// Czas produkcji grupy w minutach
        /// </summary>
        public decimal GrupaCzasProdukcjiWMinutach { get; set; }
        /// <summary>
        /// Liczba sztuk grupy
        /// </summary>
        public decimal GrupaLiczbaSztuk { get; set; }
        /// <summary>
        /// Ilość rozplanowana
        /// </summary>
        public decimal IloscRozplanowana { get; set; }
        /// <summary>
        /// True = parametr IloscRozplanowana zawiera procent / False = parametr IloscRozplanowana zawiera ilość sztuk
        /// </summary>
        public bool IloscRozplanowanaWProcentach { get; set; }
        /// <summary>
        /// Liczba pracowników w instrukcji
        /// </summary>
        public int LiczbaPracownikow { get; set; }
        /// <summary>
        /// Lista materiałów do zaplanowania
        /// </summary>
        public PlanKKWInstrukcjaMaterialOperacjaDTO[] Materialy { get; set; }
        /// <summary>
        /// Lista narzędzi do zaplanowania
        /// </summary>
        public PlanKKWInstrukcjaNarzedzieOperacjaDTO[] Narzedzia { get; set; }
        /// <summary>
        /// Lista przypisanych pracowników do zaplanowania
        /// </summary>
        public PlanKKWInstrukcjaPracownikDTO[] Pracownicy { get; set; }
        /// <summary>
        /// Id stanowiska
        /// </summary>
        public int StanowiskoID { get; set; }
        /// <summary>
        /// Współczynnik wydajności
        /// </summary>
        public decimal WspolczynnikWydajnosci { get; set; }
    }
}
