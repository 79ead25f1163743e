using Zalledor.Internal.Enums;
using TBS.Data.Core;

namespace Allaren.API.DTO.RejestrVAT
{
    /// <summary>
    /// Wartość dla transakcji i stawki rejestru VAT.
    /// </summary>
    public class RejestrVATWartoscBaseDTO
    {
        /// <summary>
        /// Stawka VAT.
        /// </summary>
        public virtual decimal? StawkaVAT { get; set; }

        /// <summary>
        /// Stawka VAT typ.
        /// </summary>
        public virtual TypStawkiVAT StawkaVATTyp { get; set; }

        /// <summary>
        /// Wartość brutto.
        /// </summary>
        public virtual decimal WartoscBrutto { get; set; }

        /// <summary>
        /// Wartość netto.
        /// </summary>
        public virtual decimal WartoscNetto { get; set; }

        /// <summary>
        /// Wartość VAT.
        /// </summary>
        public virtual decimal WartoscVAT { get; set; }
    }
}
