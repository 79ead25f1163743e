/*
 * Pairs a storage location reference with a dispatch order reference.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class SciezkaMagazynieraWyznaczDTO
    {
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        public SzukanyRekordDTO ZlecenieWydania { get; set; }
    }
}
