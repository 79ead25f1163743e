/*
 * Describes one logistic unit within a dispatch order: its ID, its recipient, and two separate
 * enums, Stan and Status, that are sent independently of each other.
 */
using Allaren.API.DTO.JednostkiLogistyczne;
using Allaren.Internal.Enums;

namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaJednostkaLogistycznaDTO
    {
        public int JednostkaLogistycznaID { get; set; }
        public int OdbiorcaID { get; set; }
        public StanJednostkiLogistycznej Stan { get; set; }
        public EStatusJednostkiLogistycznej Status { get; set; }
    }
}
