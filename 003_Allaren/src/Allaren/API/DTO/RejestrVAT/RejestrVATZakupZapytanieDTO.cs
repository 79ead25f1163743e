using Zalledor.Internal.Enums;
using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Zapytanie dotyczące danych rejestru VAT zakupu.
    /// </summary>
    public class RejestrVATZakupZapytanieDTO : RejestrVATZapytanieBaseDTO
    {
        /// <summary>
        /// Odliczenie VAT.
        /// </summary>
        public OdliczenieVAT? OdliczenieVAT { get; set; }

        /// <summary>
        /// Rodzaj dokumentu zakupu.
        /// </summary>
        public RodzajDokumentuZakup? RodzajDokumentu { get; set; }

        /// <summary>
        /// Rodzaj kosztu.
        /// </summary>
        public RodzajKosztu? RodzajKosztu { get; set; }

        /// <summary>
        /// Transakcja VAT zakup.
        /// </summary>
        public TransakcjaVATZakup? TransakcjaVAT { get; set; }
    }
}
