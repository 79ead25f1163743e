/*
 * One accumulated plan line: a quantity of a batch, optionally in a logistic unit and at a storage
 * location.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    public class PlanSkumulowanyPozycjaDTO
    {
        public decimal Ilosc { get; set; }
        public int? JednostkaLogistycznaID { get; set; }
        public int? MiejsceMagazynoweID { get; set; }
        public int PartiaPZID { get; set; }
    }
}
