/*
 * Request for report results: the report, argument values, a filter expression, the columns to
 * return, sort order, an optional row limit and the page wanted.
 */
using Allaren.UI.Core;

namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportWynikZapytanieDTO
    {
        public RaportWynikZapytanieArgumentDTO[] Argumenty
        {
            get;
            set;
        }

        public WyrazenieDTO Filtr
        {
            get;
            set;
        }

        public RaportWynikZapytanieKolejnoscDTO[] Kolejnosc
        {
            get;
            set;
        }

        public string[] KolumnyID
        {
            get;
            set;
        }

        /// <summary>
        /// Nullable, so a request can be sent with no row limit.
        /// </summary>
        public int? Limit
        {
            get;
            set;
        }

        public RaportDTO Raport
        {
            get;
            set;
        }

        public PorcjaListyDTO Strona
        {
            get;
            set;
        }
    }
}
