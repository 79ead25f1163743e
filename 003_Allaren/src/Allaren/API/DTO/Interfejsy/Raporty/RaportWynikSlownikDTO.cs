/*
 * Named dictionary of a report result, holding its elements.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportWynikSlownikDTO
    {
        public RaportWynikSlownikElementDTO[] Elementy
        {
            get;
            set;
        }

        public string Nazwa
        {
            get;
            set;
        }
    }
}
