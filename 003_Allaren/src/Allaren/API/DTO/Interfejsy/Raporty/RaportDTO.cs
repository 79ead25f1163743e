/*
 * Identifies a report by Paczka and Raport strings and an optional template ID with name, and
 * carries its display name; definitions and result queries embed it.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportDTO
    {
        public string NazwaWyswietlana
        {
            get;
            set;
        }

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

        public string SzablonNazwa
        {
            get;
            set;
        }
    }
}
