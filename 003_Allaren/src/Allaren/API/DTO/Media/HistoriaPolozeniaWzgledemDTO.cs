/*
 * Result of a location-history search: a list of positions, each with its distance, plus the
 * reference point searched against, given as a nullable longitude and latitude pair.
 */
using System;
using System.Collections.Generic;

namespace Allaren.API.DTO.Media
{
    /// <summary>
    /// HistoriaPolozenia is declared as IList, so Newtonsoft.Json fills it with a List when
    /// deserializing.
    /// </summary>
    public class HistoriaPolozeniaWzgledemDTO
    {
        /// <summary>
        /// Wynik wyszukiwania historii polozenia dla obiektow
        ///  - hisotira nie wiaze sie z obiektem, lecz pochodzi w zasadzie od pracownika i obiektu 'w wysylajacy komunikat'
        ///  </summary>
        public IList<PolozenieWzgledemDTO> HistoriaPolozenia { get; set; }

        /// <summary>
        /// Polozenie wzgledem ktorego wyszukiwano historie dlugosc geograficzna
        /// </summary>
        public Double? LokalizacjaWzgledemDlugosc { get; set; }

        /// <summary>
        /// Polozenie wzgledem ktorego wyszukiwano historie szerokosc geograficzna
        /// </summary>
        public Double? LokalizacjaWzgledemSzerokosc { get; set; }
    }
}
