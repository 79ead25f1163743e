using Newtonsoft.Json.Linq;
using TBS.Core;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Zapytanie wyszukiwarki dowolnych elementów MRP.
    /// </summary>
    public class WyszukiwarkaZapytanieDTO
    {
        /// <summary>
        /// Tekst zapytania wyszukiwarki, będący alternatywą dla określania pól w zapytaniu.
        /// </summary>
        public string Zapytanie { get; set; }

        /// <summary>
        /// Pola zwracane dodatkowo na pozycjach list.
        /// </summary>
        public string[] ZwracanePolaDodatkowe { get; set; }
    }
}
