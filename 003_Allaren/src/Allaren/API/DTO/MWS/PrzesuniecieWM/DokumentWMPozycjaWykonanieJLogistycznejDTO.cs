/*
 * Pairs a logistic unit and a storage location with the EStronaWM side of an internal move.
 */
using Allaren.API.DTO.Dokumenty;

namespace Allaren.API.DTO.MWS.PrzesuniecieWM
{
    public class DokumentWMPozycjaWykonanieJLogistycznejDTO
    {
        public SzukanyRekordDTO JednostkaLogistyczna { get; set; }
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
        public EStronaWM Strona { get; set; }
    }
}
