/*
 * Extends the position query with a reference point for a distance search. That point is either an
 * object, given in ObiektWzgledem, or an explicit latitude and longitude pair, and Dokladnosc adds
 * a precision radius used to skip imprecise positions.
 */
using System;

namespace Allaren.API.DTO.Media
{
    /// <summary>
    /// All four additions are nullable and independent. Nothing here requires the longitude and
    /// latitude to be sent together, so the type accepts a request with only one of them and leaves
    /// its meaning to the receiver.
    /// </summary>
    public class PolozenieWzgledemZapytanieDTO : PolozenieZapytanieDTO
    {
        /// <summary>
        /// W przypadku PolozenieObiektu.Dokladnosc jest rozumiana w metrach – informuje o dokładności określonenia geolokalizacji. Parametr ten wstawiony w tym zapytaniu umożliwia zignorowanie miejsc o słabej precyzji. W zapytaniu musi być podana liczba dodatnia, która określa promień w metrach. Defaultowa wartość to 200.
        /// </summary>
        public Int32? Dokladnosc { get; set; }
        /// <summary>
        /// Może pozostać puste - ale po co wykorzystywać to zapytanie wtedy
        /// </summary>
        public TIDDTO ObiektWzgledem { get; set; }
        /// <summary>
        /// Dlugosc geograficzna wzgledem ktorej rozpaczac poszukiwania najmniejszej odleglosci. (Przydatne, gdy w filtrze ustawi sie ObiektGeoTyp na ewentualnosc nie uwzgledniania wyszukanego obiektu w poszukiwaniu odleglosci - wtedy LokalizacjaWzgledem powinno bys ustawione)
        /// </summary>
        public Double? PolozenieWzgledemDlugosc { get; set; }
        /// <summary>
        /// Szerokosc geograficzna wzgledem ktorej rozpaczac poszukiwania najmniejszej odleglosci. (Przydatne, gdy w filtrze ustawi sie ObiektGeoTyp na ewentualnosc nie uwzgledniania wyszukanego obiektu w poszukiwaniu odleglosci - wtedy LokalizacjaWzgledem powinno bys ustawione)
        /// </summary>
        public Double? PolozenieWzgledemSzerokosc { get; set; }
    }
}
