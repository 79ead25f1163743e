using TBS.Data.Core;

namespace Allaren.API.DTO.AllarenMRP
{
    /// <summary>
    /// Żądanie zmiany stanu magazynowego.
    /// </summary>
    public class ZmianaStanuMagazynowegoDTO
    {
        /// <summary>
        /// Magazyn.
        /// </summary>
        public SzukanyRekordDTO Magazyn { get; set; }

        /// <summary>
        /// Zmiana rezerwacji.
        /// </summary>
        public decimal? Rezerwacje { get; set; }

        /// <summary>
        /// Zmiana stanu.
        /// </summary>
        public decimal? Stan { get; set; }

        /// <summary>
        /// Towar.
        /// </summary>
        public ExWejscie.TowarSzukanyDTO Towar { get; set; }

        /// <summary>
        /// Zmiana wartości.
        /// </summary>
        public decimal? Wartosc { get; set; }
    }
}
