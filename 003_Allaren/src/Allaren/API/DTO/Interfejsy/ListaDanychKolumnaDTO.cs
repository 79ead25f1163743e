/*
 * Layout and formatting of one grid column: visibility, format string, ID, index, display name,
 * style, width with its size type, data type and alignment; Wiersz and the span fields let a
 * column sit on another row or cover several cells.
 */
using Zalledor.UI;
using Allaren.API.DTO.NaElementy;

namespace Allaren.API.DTO.Interfejsy
{
    public class ListaDanychKolumnaDTO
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

        /// <summary>
        /// Plain int, so an unset column index is 0.
        /// </summary>
        public int Indeks
        {
            get;
            set;
        }

        public string Nazwa
        {
            get;
            set;
        }

        /// <summary>
        /// Column span; as an int it is 0, not 1, when left unset.
        /// </summary>
        public int Rozpietosc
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

        public TypDanych Typ
        {
            get;
            set;
        }

        public int Wiersz
        {
            get;
            set;
        }

        /// <summary>
        /// Row span; like Rozpietosc it is 0 when unset.
        /// </summary>
        public int WierszRozpietosc
        {
            get;
            set;
        }

        /// <summary>
        /// Alignment within the row, set separately from Wyrownanie.
        /// </summary>
        public WyrownanieTyp WierszWyrownanie
        {
            get;
            set;
        }

        public WyrownanieTyp Wyrownanie
        {
            get;
            set;
        }
    }
}
