/*
 * Request for a report definition, naming the report by Paczka and Raport strings and an optional
 * template ID.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportDefinicjaZapytanieDTO
    {
        public string Paczka
        {
            get;
            set;
        }

        public string Raport
        {
            get;
            set;
        }

        public int? SzablonID
        {
            get;
            set;
        }
    }
}
