using System;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Klasa służąca do Data Transfer Object (DTO) dla serwisu WCF. Szukanie.
    /// </summary>
    public class SzukanyRekordDTO : BaseDTO
    {
        /// <summary>
        /// Unikalny identyfikator rekordu (wyszukiwanie identyfikatorem, ignoruje Kod, preferowane).
        /// </summary>
        public int? ID { get; set; }

        /// <summary>
        /// Kod rekordu (wyszukiwanie identyfikatorem, ignorowane gdy ID podane, preferowane stałe kody).
        /// </summary>
        public string Kod { get; set; }
        
    }
}
