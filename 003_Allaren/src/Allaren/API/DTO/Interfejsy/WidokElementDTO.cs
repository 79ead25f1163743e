/*
 * One element on a screen: type, ID, value and format, icon, link, section, grid position and
 * width with its size type, style, read-only and linked-field flags, and an optional
 * ListaDanychDTO grid in Dane.
 */
using Zalledor.UI;
using Allaren.API.DTO.NaElementy;

namespace Allaren.API.DTO.Interfejsy
{
    public class WidokElementDTO
    {
        public ListaDanychDTO Dane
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

        public string Ikona
        {
            get;
            set;
        }

        /// <summary>
        /// Kolumna and Wiersz are ints, so an element with neither set sits at position 0, 0.
        /// </summary>
        public int Kolumna
        {
            get;
            set;
        }

        public string Odnosnik
        {
            get;
            set;
        }

        public bool PolePowiazane
        {
            get;
            set;
        }

        public WidokSekcja Sekcja
        {
            get;
            set;
        }

        public WidokElementStylDTO Styl
        {
            get;
            set;
        }

        /// <summary>
        /// Read together with SzerokoscTyp, which says what kind of size this number is.
        /// </summary>
        public int Szerokosc
        {
            get;
            set;
        }

        public RozmiarTyp SzerokoscTyp
        {
            get;
            set;
        }

        public bool TylkoDoOdczytu
        {
            get;
            set;
        }

        public WidokElementTyp Typ
        {
            get;
            set;
        }

        /// <summary>
        /// Wartosc is a string whatever Typ says, so numbers and dates travel as text.
        /// </summary>
        public string Wartosc
        {
            get;
            set;
        }

        public int Wiersz
        {
            get;
            set;
        }
    }
}
