/*
 * New payment from online banking: the PlatnoscNowaBazaDTO fields plus the AutoParowanie request.
 */
namespace Allaren.API.DTO.Platnosci
{
    /// <summary>
    /// A true AutoParowanie asks for matching but does not guarantee a match.
    /// </summary>
    public class PlatnoscHomeBankingNowaDTO:PlatnoscNowaBazaDTO
    {
        /// <summary>
        ///     jeśli jest po przekazania true to zostanie postarano się automatycznie spareować ta platnosc
        ///     Od momentu wynikiem tego parowania mogą być płatności false ,nawet jeśli to pole będzie miało wartość
        ///     true.
        /// </summary>
        public bool? AutoParowanie { get; set; }
    }
}
