/*
 * Request for reports, naming a Paczka string and a RaportTyp kind.
 */
using Zalledor.Data.Raport;

namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportZapytanieDTO
    {
        public string Paczka
        {
            get;
            set;
        }

        public RaportTyp Typ
        {
            get;
            set;
        }
    }
}
