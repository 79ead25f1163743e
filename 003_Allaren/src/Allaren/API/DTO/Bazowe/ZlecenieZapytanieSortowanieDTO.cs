/*
 * One sort key. Malejaco defaults to false when not set.
 */
namespace Allaren.API.DTO.Bazowe
{
    public class ZlecenieZapytanieSortowanieDTO
    {
        public bool Malejaco { get; set; }

        public ZlecenieZapytanieSortowanie Pole { get; set; }
    }
}
