/*
 * Data grid for a screen element: column definitions, rows, a header-visibility flag, and the
 * names of the key and name columns.
 */
using Zalledor.UI;

namespace Allaren.API.DTO.Interfejsy
{
    public class ListaDanychDTO
    {
        /// <summary>
        /// Each row's Wartosci are strings; each column's Typ and Format are sent separately in
        /// Kolumny.
        /// </summary>
        public ListaDanychWierszDTO[] Dane
        {
            get;
            set;
        }

        public string KluczKolumnaID
        {
            get;
            set;
        }

        public ListaDanychKolumnaDTO[] Kolumny
        {
            get;
            set;
        }

        public bool NaglowekWidoczny
        {
            get;
            set;
        }

        public string NazwaKolumnaID
        {
            get;
            set;
        }
    }
}
