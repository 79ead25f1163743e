/*
 * One packed item: how much of which batch and order line went into which logistic unit for which
 * recipient, together with the unit's state.
 */
using Allaren.API.DTO.JednostkiLogistyczne;
using Allaren.Internal.Enums;

namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaSpakowanaPozycjaDTO
    {
        public decimal Ilosc { get; set; }
        public int JednostkaLogistycznaID { get; set; }
        public int OdbiorcaID { get; set; }
        public int PartiaPZID { get; set; }
        public int PozycjaZamowieniaID { get; set; }
        public StanJednostkiLogistycznej Stan { get; set; }
    }
}
