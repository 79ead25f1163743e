/*
 * One dictionary entry: a string key, its text and an icon name.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportWynikSlownikElementDTO
    {
        public string IkonaNazwa
        {
            get;
            set;
        }

        public string Klucz
        {
            get;
            set;
        }

        public string Tekst
        {
            get;
            set;
        }
    }
}
