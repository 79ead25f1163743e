using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa służąca do Data Transfer Object (DTO) dla serwisu WCF. Rekord z nazwą.
    /// </summary>
    public class RekordZNazwaDTO : RekordDTO
    {
        /// <summary>
        /// Nazwa.
        /// </summary>
        public string Nazwa { get; set; }
    }
}
