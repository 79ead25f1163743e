/*
 * Lists NormatywyID and four independent flags, each choosing one value to copy:
 * KrotnoscZamowienia, MinimalnaWielkoscZamowienia, StanMaksymalny and StanMinimalny.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class NormatywyPrzeniesNaTowarDTO
    {
        public int[] NormatywyID { get; set; }
        public bool PrzeniesKrotnoscZamowienia { get; set; }
        public bool PrzeniesMinimalnaWielkoscZamowienia { get; set; }
        public bool PrzeniesStanMaksymalny { get; set; }
        public bool PrzeniesStanMinimalny { get; set; }
    }
}
