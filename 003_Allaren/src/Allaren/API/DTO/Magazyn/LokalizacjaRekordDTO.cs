/*
 * Location reference: Magazyn as a SzukanyRekordDTO lookup, with JednostkaLogistyczna and
 * MiejsceMagazynowe given as FiltrSzukanegoRekorduDTO filters instead.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class LokalizacjaRekordDTO : BaseDTO
    {
        public FiltrSzukanegoRekorduDTO JednostkaLogistyczna { get; set; }
        public SzukanyRekordDTO Magazyn { get; set; }
        public FiltrSzukanegoRekorduDTO MiejsceMagazynowe { get; set; }
    }
}
