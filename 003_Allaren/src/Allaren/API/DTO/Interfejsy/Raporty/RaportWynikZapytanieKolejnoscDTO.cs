/*
 * One sort key of a result query; SortowanieMalejace has the reverse sense of
 * RaportDefinicjaSortowanieKolumnaDTO.Rosnaco.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportWynikZapytanieKolejnoscDTO
    {
        public string KolumnaID
        {
            get;
            set;
        }

        public bool SortowanieMalejace
        {
            get;
            set;
        }
    }
}
