using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Zapytanie dotyczące danych rejestru VAT.
    /// </summary>
    public class RejestrVATZapytanieBaseDTO
    {
        /// <summary>
        /// Identyfikatory dokumentów na liście.
        /// </summary>
        public int[] Dokumenty { get; set; }

        /// <summary>
        /// Miesiąc końcowy.
        /// </summary>
        public int MiesiacKoncowy { get; set; }

        /// <summary>
        /// Miesiąc początkowy.
        /// </summary>
        public int MiesiacPoczatkowy { get; set; }

        /// <summary>
        /// Identyfikator rejestru.
        /// </summary>
        public int? RejestrID { get; set; }

        /// <summary>
        /// Typ dokumentu.
        /// </summary>
        public TypDokumentu? TypDokumentu { get; set; }

        /// <summary>
        /// Typy złych długów.
        /// </summary>
        public TypZlychDlugow? TypZlychDlugow { get; set; }

        /// <summary>
        /// Identyfikatory zapisów na liście.
        /// </summary>
        public int[] Zapisy { get; set; }
    }
}
