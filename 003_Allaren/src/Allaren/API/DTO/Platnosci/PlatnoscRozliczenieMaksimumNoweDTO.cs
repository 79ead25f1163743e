/*
 * New maximum settlement: the inherited fields plus the method that decides how it is applied.
 */
namespace Allaren.API.DTO.Platnosci
{
    public class PlatnoscRozliczenieMaksimumNoweDTO:PlatnoscRozliczenieNoweBaseDTO
    {
        /// <summary>
        ///     Metoda rozliczenia maksymalnego
        /// </summary>
        public MetodaRozliczeniaMaksymalnego MetodaRozliczenia { get; set; }
    }
}
