/*
 * Shared shape of one geographic position reported by a device: a required latitude and longitude
 * as doubles; nullable accuracy, altitude, altitude accuracy, heading and speed; an optional date;
 * and a TIDDTO link to an object. PolozenieDTO and PolozenieNoweDTO both derive from it.
 */
using System;

namespace Allaren.API.DTO.Media
{
    /// <summary>
    /// Szerokosc and Dlugosc are non-nullable, so an unset position reads 0, 0 instead of being
    /// absent, while the optional measurements use null rather than 0 when unknown. Nothing here
    /// checks the latitude range, so a value such as 95.0 passes through unchanged.
    /// </summary>
    public class PolozenieBaseDTO
    {
        /// <summary>
        /// Data na którą wyliczono położenie geograficzne (null dla nowych).
        /// </summary>
        public DateTime? Data { get; set; }
        /// <summary>
        /// Długość geograficzna. Obliczony na urządzeniu.
        /// </summary>
        public Double Dlugosc { get; set; }
        /// <summary>
        /// Dokładność pomiaru pozycji (w metrach). Wartość null oznacza wartość nieokreśloną. Obliczony na urządzeniu.
        /// </summary>
        public Int32? Dokladnosc { get; set; }
        /// <summary>
        /// Dokładność pomiaru wysokości.
        /// </summary>
        public Int32? DokladnoscWysokosci { get; set; }
        /// <summary>
        /// Wartość null oznacza wartość niezdefiniowaną - w przypadku, gdy dane urządzenie nie ma informacji lub ich nie zwróciło. Obliczony na urządzeniu.
        /// </summary>
        public Double? Kierunek { get; set; }
        /// <summary>
        /// ID obiektu do którego należy być może polozenie (np. WMPojemnik) - np. w przypadku przypisania operacji magazynowej do jakiegoś z obiektów
        /// </summary>
        public TIDDTO Obiekt { get; set; }
        /// <summary>
        /// Wartość null oznacza wartość niezdefiniowaną - w przypadku, gdy dane urządzenie nie ma informacji lub ich nie zwróciło. Obliczony na urządzeniu.
        /// </summary>
        public Int32? Predkosc { get; set; }
        /// <summary>
        /// Szerokość geograficzna od -90.0 do +90.0. Obliczony na urządzeniu.
        /// </summary>
        public Double Szerokosc { get; set; }
        /// <summary>
        /// Wysokość nad poziomem morza (w metrach). Wartość null oznacza wartość nieokreśloną. Obliczony na urządzeniu.
        /// </summary>
        public Int32? Wysokosc { get; set; }
    }
}
