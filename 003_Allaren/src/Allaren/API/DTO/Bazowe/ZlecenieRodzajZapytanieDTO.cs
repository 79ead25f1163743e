/*
 * A nullable Typ lets the query leave the order type unset.
 */
namespace Allaren.API.DTO.Bazowe
{
    public class ZlecenieRodzajZapytanieDTO
    {
        public Zalledor.Internal.Enums.eTypZlecenia? Typ { get; set; }
    }
}
