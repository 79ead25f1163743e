/*
 * Operation on a whole logistic unit: document, unit, storage location and the ETypKontekstu
 * context, with no batch or quantity.
 */
using Zalledor.Data.MWS.DyspozycjaMagazyniera;

namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Wykonanie
{
    public class OperacjaWgJLWykonajDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public SzukanyRekordDTO JednostkaLogistyczna { get; set; }
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        public ETypKontekstu TypKontekstu { get; set; }
    }
}
