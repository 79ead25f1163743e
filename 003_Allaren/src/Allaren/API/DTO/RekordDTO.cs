using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa służąca do Data Transfer Object (DTO) dla serwisu WCF. Prosty rekord.
    /// </summary>
    public class RekordDTO : BaseDTO
    {
        /// <summary>
        /// Unikalny identyfikator rekordu.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Kod rekordu.
        /// </summary>
        public string Kod { get; set; }
    }
}
