/*
 * Carries only an array of settlement IDs; that array is the whole request.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class RozliczenieUsunZapytanieDTO
    {
        #region properties
        /// <summary>
        /// Właściwość listy nie może być pusta
        /// </summary>
        public Int32[] RozliczeniaID { get; set; }
        #endregion properties
    }
}
