using System.Linq.Expressions;
using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Zapytanie dotyczące danych rejestru VAT sprzedaży.
    /// </summary>
    public class RejestrVATSprzedazZapytanieDTO : RejestrVATZapytanieBaseDTO
    {
        /// <summary>
        /// Czy faktura zawiera transakcje usługi unijne.
        /// </summary>
        public bool? CzyUslugaUE { get; set; }

        /// <summary>
        /// Rodzaj dokumentu sprzedaż.
        /// </summary>
        public RodzajDokumentuSprzedaz? RodzajDokumentu { get; set; }

        /// <summary>
        /// Transakcja VAT sprzedaż.
        /// </summary>
        public TransakcjaVATSprzedaz? TransakcjaVAT { get; set; }
    }
}
