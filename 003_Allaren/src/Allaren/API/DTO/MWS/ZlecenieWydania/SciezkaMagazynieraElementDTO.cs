/*
 * One path step: a quantity of a product, optionally tied to a storage location ID and a batch ID.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class SciezkaMagazynieraElementDTO
    {
        public decimal Ilosc { get; set; }
        public int? MiejsceMagazynowe { get; set; }
        public int? PartiaPZID { get; set; }
        public int TowarID { get; set; }
    }
}
