using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa służąca do Data Transfer Object (DTO) dla serwisu WCF. Rekord z Lp.
    /// </summary>
    public class RekordZLPDTO : RekordDTO
    {
        /// <summary>
        /// Numer porządkowy.
        /// </summary>
        public int Lp { get; set; }
    }
}
