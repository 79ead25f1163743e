/*
 * Holds the settings shared by the workstation assignments of technology and KKW operations,
 * extending BaseDTO with time, costs, staffing, Tpz, output and involvement. Every field here is
 * nullable.
 */
namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// LiczbaPracownikow is a decimal here, while OperacjaBaseDTO counts people with the int
    /// IloscOsob.
    /// </summary>
    public class StanowiskoOperacjiBaseDTO : BaseDTO
	{
        /// <summary>
        /// Czas wykonywania operacji
        /// </summary>
        public decimal? Czas { get; set; }
        /// <summary>
        /// Używana do obliczeń kosztów pracy
        /// </summary>
        public decimal? KosztNaCzas { get; set; }
        /// <summary>
        /// Używana do obliczeń kosztów pracy
        /// </summary>
        public decimal? KosztNaWydajnosc { get; set; }
        /// <summary>
        /// Liczba pracowników
        /// </summary>
        public decimal? LiczbaPracownikow { get; set; }
        public bool? PrzenoszenieParametrowZDefinicjiTechnoElem { get; set; }
        /// <summary>
        /// Czas przygotowania operacji
        /// </summary>
        public decimal? Tpz { get; set; }
        public bool? UwzgledniajWszystkieStanowiskaRodzaju { get; set; }
        /// <summary>
        /// Wydajność
        /// </summary>
        public decimal? Wydajnosc { get; set; }
        /// <summary>
        /// Zaangażowanie pracownika
        /// </summary>
        public decimal? ZaangazowaniePracownika { get; set; }
    }
}
