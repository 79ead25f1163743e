/*
 * Sets the order list sorting for one order kind: the kind ID, a nullable sort column and the
 * direction.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.Program.AllarenLite
{
    public class AllarenLiteRodzajZleceniaUstawieniaDTO
    {
        public int RodzajZlecenia { get; set; }
        public ZlecenieZapytanieSortowanie? SortowanieKolumna { get; set; }

        public bool SortowanieMalejaco { get; set; }
    }
}
