/*
 * One logistic unit of a storekeeper order: its ID, its state, and a recipient that may be null.
 */
using Allaren.API.DTO.JednostkiLogistyczne;

namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera
{
    public class JednostkaLogistycznaDTO
    {
        public int JednostkaLogistycznaID { get; set; }
        public int? OdbiorcaID { get; set; }
        public StanJednostkiLogistycznej Stan { get; set; }
    }
}
