/*
 * One entry of a relative position search: the found position, with a nullable distance and a
 * nullable visited flag.
 */
using System;
using Allaren.API.DTO.Media;

namespace Allaren.API.DTO.Media
{
    /// <summary>
    /// The PolozenieDTO property has the same name as its type, which C# allows.
    /// </summary>
    public class PolozenieWzgledemDTO
    {
        /// <summary>
        /// True, gdy szukane położenie leży w promieniu <code>odleglosc</code> metrów od położenia wskazanego przez zapytanie
        /// </summary>
        public Boolean? CzyOdwiedzono { get; set; }
        /// <summary>
        /// Odległość w metrach do szukanego położenia od położenia wskazanego przez zapytanie
        /// </summary>
        public Double? Odleglosc { get; set; }
        /// <summary>
        /// W danych praktycznie zawsze miejsce samo w sobie 
        /// </summary>
        public PolozenieDTO PolozenieDTO { get; set; }
    }
}
