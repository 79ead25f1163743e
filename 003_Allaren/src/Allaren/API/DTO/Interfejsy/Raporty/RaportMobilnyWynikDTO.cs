/*
 * Mobile report result: the data page and an Indeks that is non-nullable, unlike the nullable one
 * in RaportWynikDTO.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportMobilnyWynikDTO
    {
        public RaportWynikDaneDTO Dane
        {
            get;
            set;
        }

        public int Indeks
        {
            get;
            set;
        }
    }
}
