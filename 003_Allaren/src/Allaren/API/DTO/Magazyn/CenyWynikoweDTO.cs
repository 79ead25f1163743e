/*
 * Result price for one TowarID at quantity Ilosc in one WalutaID, together with the Upust applied.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class CenyWynikoweDTO : BaseDTO
    {
        public decimal CenaBrutto { get; set; }
        /// <summary>
        /// The 0-suffixed fields form a second gross/net pair alongside the plain CenaBrutto and
        /// CenaNetto.
        /// </summary>
        public decimal CenaBrutto0 { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaNetto0 { get; set; }
        public decimal Ilosc { get; set; }
        public int TowarID { get; set; }
        public decimal Upust { get; set; }
        public int WalutaID { get; set; }
    }
}
