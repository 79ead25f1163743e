/*
 * Packing request: a quantity of a batch from a storage location into a logistic unit, for a
 * recipient within a dispatch order. Ilosc reads 0 when unset.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaSpakujDTO
    {
        public decimal Ilosc { get; set; }
        public SzukanyRekordDTO JednostkaLogistyczna { get; set; }
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        public SzukanyRekordDTO Odbiorca { get; set; }
        public SzukanyRekordDTO PartiaPZ { get; set; }
        public SzukanyRekordDTO ZlecenieWydania { get; set; }
    }
}
