/*
 * Report definition: the RaportDTO it describes, its filters and columns, and a sort given as
 * RaportDefinicjaSortowanieKolumnaDTO entries, each naming a column by KolumnaID.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportDefinicjaDTO
    {
        public RaportDefinicjaFiltrDTO[] Filtry
        {
            get;
            set;
        }

        public RaportDefinicjaKolumnaDTO[] Kolumny
        {
            get;
            set;
        }

        public RaportDTO Raport
        {
            get;
            set;
        }

        public RaportDefinicjaSortowanieKolumnaDTO[] Sortowanie
        {
            get;
            set;
        }
    }
}
