/*
 * One page of report rows as a jagged object array, with the page it covers and a count of all
 * records.
 */
using System;

namespace Allaren.API.DTO.Interfejsy.Raporty
{
    public class RaportWynikDaneDTO
    {
        public int LiczbaWszystkichRekordow
        {
            get;
            set;
        }

        public Object[][] Rekordy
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
