/*
 * Adds a destination logistic unit to a per-batch operation that has a quantity.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Wykonanie
{
    public class OperacjaPrzepakowaniaWgPartiiWykonajDTO : OperacjaWgPartiiWykonajDTO
    {
        public SzukanyRekordDTO DocelowaJednostkaLogistyczna { get; set; }
    }
}
