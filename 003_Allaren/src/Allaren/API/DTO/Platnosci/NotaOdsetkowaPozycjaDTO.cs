/*
 * One settlement charged on an interest note, with its interest and debt amounts.
 */
namespace Allaren.API.DTO.Platnosci
{
    /// <summary>
    /// Both amounts are plain decimals and go out as 0 when unset, and Odsetki is in the source
    /// settlement's currency.
    /// </summary>
    public class NotaOdsetkowaPozycjaDTO
    {
        /// <summary>
        ///     Obowiązkowe określenie kwoty odsetek wyrażonych w walucie określonej w kartotece rozrachunku źródłowego
        /// </summary>
        public decimal Odsetki { get; set; }
        /// <summary>
        ///     Obowiązkowe podanie wstecz wiodącego do zadłużenia ponad stan
        /// </summary>
        public SzukanyRekordDTO Rozrachunek { get; set; }
        /// <summary>
        ///     Obowiązkowe określenie kwoty zadłużenia ponad stan
        /// </summary>
        public decimal Zadluzenie { get; set; }
    }
}
