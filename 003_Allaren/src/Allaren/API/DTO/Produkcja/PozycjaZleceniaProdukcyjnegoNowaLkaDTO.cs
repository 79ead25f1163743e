/*
 * Carries an order ID together with an array of position IDs.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PozycjaZleceniaProdukcyjnegoNowaLkaDTO
    {
        public int[] PozycjeIDs { get; set; }
        public int ZlecenieID { get; set; }
    }
}
