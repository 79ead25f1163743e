/*
 * Report result: the row data plus icons, dictionaries, an optional index and styles held in a
 * two-level RaportWynikStyl array.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportWynikDTO
    {
        public RaportWynikDaneDTO Dane
        {
            get;
            set;
        }

        public RaportWynikIkonaDTO[] Ikony
        {
            get;
            set;
        }

        public int? Indeks
        {
            get;
            set;
        }

        public RaportWynikSlownikDTO[] Slowniki
        {
            get;
            set;
        }

        public RaportWynikStyl[][] Style
        {
            get;
            set;
        }
    }
}
