/*
 * Base query for positions on top of ListaZapytanieDTO: a nullable date range, an object filter,
 * and a list of the field names to return.
 */
using System;

namespace Allaren.API.DTO.Media
{
    /// <summary>
    /// DataOd and DataDo are nullable, so either end of the range may stay open.
    /// </summary>
    public class PolozenieZapytanieDTO : ListaZapytanieDTO
    {
        /// <summary>
        /// Data do której procesować dane.
        /// </summary>
        public DateTime? DataDo { get; set; }
        /// <summary>
        /// Data od której procesować dane.
        /// </summary>
        public DateTime? DataOd { get; set; }
        /// <summary>
        /// Ograniczenie według typu obiektu zdefiniowanego w tabeli ObiektGeoTyp.
        /// </summary>
        public TIDDTO Obiekt { get; set; }
        #region Data contract (camelCase)
        /// <summary>
        /// Pola, które zostana zwrócone. Wyliczone wg. GeolokalizacjaZwracanePola.
        /// </summary>
        public String[] ZwracanePola { get; set; }

        #endregion
    }
}
