/*
 * One report column: string ID, name, type, format, visibility, an icon-only flag and a dictionary
 * name; Typ is a string rather than an enum, so any type name passes through unchanged.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportDefinicjaKolumnaDTO
    {
        public bool CzyWidoczna
        {
            get;
            set;
        }

        public string Format
        {
            get;
            set;
        }

        public string ID
        {
            get;
            set;
        }

        public string Nazwa
        {
            get;
            set;
        }

        public string Slownik
        {
            get;
            set;
        }

        /// <summary>
        /// A flag separate from CzyWidoczna; both are false when unset.
        /// </summary>
        public bool TylkoIkona
        {
            get;
            set;
        }

        public string Typ
        {
            get;
            set;
        }
    }
}
