/*
 * Wraps an array of JednostkaLogistycznaDTO as a single result.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera
{
    public class JednostkiLogistyczneWynikDTO
    {
        public JednostkaLogistycznaDTO[] JednostkiLogistyczne { get; set; }
    }
}
