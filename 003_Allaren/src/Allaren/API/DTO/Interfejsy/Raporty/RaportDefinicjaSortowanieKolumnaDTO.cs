/*
 * One sort key of a report definition: a column ID and an ascending flag, which is false when
 * unset.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportDefinicjaSortowanieKolumnaDTO
    {
        public string KolumnaID
        {
            get;
            set;
        }

        public bool Rosnaco
        {
            get;
            set;
        }
    }
}
