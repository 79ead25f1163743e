/*
 * One proposed pick for a dispatch order: a quantity for a recipient, with an optional logistic
 * unit and storage location.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaPropozycjaDTO
    {
        public decimal Ilosc { get; set; }
        public int? JednostkaLogistycznaID { get; set; }
        public int? MiejsceMagazynoweID { get; set; }
        public int OdbiorcaID { get; set; }
        public int ZlecenieWydaniaID { get; set; }
    }
}
