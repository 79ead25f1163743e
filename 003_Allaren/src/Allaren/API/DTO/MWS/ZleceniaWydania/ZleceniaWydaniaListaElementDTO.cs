/*
 * One dispatch-order list row: the order ID, the recipient, its state and an integer priority.
 */
using Zalledor.Data.MWS.ZleceniaWydania;

namespace Allaren.API.DTO.MWS.ZleceniaWydania
{
    public class ZleceniaWydaniaListaElementDTO
    {
        public int OdbiorcaID { get; set; }
        public int Priorytet { get; set; }
        public EStanZleceniaWydania Stan { get; set; }
        public int ZlecenieWydaniaID { get; set; }
    }
}
