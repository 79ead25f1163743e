/*
 * For one Dokument, carries Wykonania lines and a separate WykonaniaJednostekLogistycznych array
 * whose type comes from the MWS.PrzesuniecieWM namespace.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWMWykonanieNoweDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public DokumentWMPozycjaWykonanieDTO[] Wykonania { get; set; }
        public Allaren.API.DTO.MWS.PrzesuniecieWM.DokumentWMPozycjaWykonanieJLogistycznejDTO[] WykonaniaJednostekLogistycznych { get; set; }
    }
}
