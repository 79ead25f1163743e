using Newtonsoft.Json.Linq;
using TBS.Core;
using TBS.Data.Core;

namespace Allaren.API.DTO
{
    /// <summary>
    /// Odpowiedź pojedynczego zapytania w ogólnej wyszukiwarce dowolnych elementów MRP.
    /// </summary>
    public class WyszukiwarkaWynikDTO
    {
        /// <summary>
        /// Grupa odpowiedzi.
        /// </summary>
        public string Grupa { get; set; }

        /// <summary>
        /// Nagłówek pojedynczego wyniku.
        /// </summary>
        public string Tytul { get; set; }

        /// <summary>
        /// Ikona zakodowana jako napis base64.
        /// </summary>
        public string IkonaBase64 { get; set; }

        /// <summary>
        /// Treść wyniku.
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Odniesienie dla kliknięcia w wynik.
        /// </summary>
        public string Link { get; set; }
    }
}
