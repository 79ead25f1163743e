/*
 * One cell of the mobile report view: the report column it shows by KolumnaID, default text, font
 * and colour, grid position with spans, and vertical and horizontal alignment.
 */
using Zalledor.UI;

namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportMobilnyDefinicjaWidokElementDTO
    {
        public string CzcionkaNazwa { get; set; }

        public int Kolumna { get; set; }

        public string KolumnaID { get; set; }

        /// <summary>
        /// Spans are ints, so when unset they are 0.
        /// </summary>
        public int KolumnaRozpietosc { get; set; }

        public string TekstDomyslny { get; set; }

        public AllarenColorName CzcionkaKolor { get; set; }

        public int Wiersz { get; set; }

        public int WierszRozpietosc { get; set; }

        public RaportMobilnyDefinicjaWidokElementWyrownanie WyrownaniePionowe { get; set; }

        public RaportMobilnyDefinicjaWidokElementWyrownanie WyrownaniePoziome { get; set; }
    }
}
