/*
 * Wraps the logistic-unit array of one dispatch order.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaJednostkiLogistyczneDTO
    {
        public ZlecenieWydaniaJednostkaLogistycznaDTO[] JednostkiLogistyczne { get; set; }
    }
}
