/*
 * Holds the filters for querying Zlecenie records, built on the base list query. Each filter is
 * nullable or an array, so null means the filter was not supplied. DataOd, DataDo and DataTyp are
 * three separate fields, and nothing here checks them against each other. Sortowanie is an array
 * of field-and-direction pairs.
 */
using System;

namespace Allaren.API.DTO.Bazowe
{
    public class ZlecenieZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        /// <summary>
        /// bool? gives three states (true, false, null), and the same holds for the other Bez
        /// flags.
        /// </summary>
        public bool? BezAnulowanych
        {
            get;
            set;
        }

        public bool? BezPlanowanych
        {
            get;
            set;
        }

        public bool? BezPrzedplanowanych
        {
            get;
            set;
        }

        public bool? BezWykonanych
        {
            get;
            set;
        }

        public int? CentralaID
        {
            get;
            set;
        }

        /// <summary>
        /// DataDo and DataOd are independent nullable dates, and no range order is enforced here.
        /// </summary>
        public DateTime? DataDo
        {
            get;
            set;
        }

        public DateTime? DataOd
        {
            get;
            set;
        }

        public ZlecenieDataTyp? DataTyp
        {
            get;
            set;
        }

        /// <summary>
        /// DzialID, RodzajID and ZleceniaID are arrays, while KlientID and the Pracownik IDs are
        /// single nullable values.
        /// </summary>
        public int[] DzialID
        {
            get;
            set;
        }

        public int? KlientID
        {
            get;
            set;
        }

        public int? Numer
        {
            get;
            set;
        }

        public int? PracownikOdpowiedzialnyID
        {
            get;
            set;
        }

        public int? PracownikPrzyjmujacyID
        {
            get;
            set;
        }

        public int[] RodzajID
        {
            get;
            set;
        }

        public int? Rok
        {
            get;
            set;
        }

        public string Seria
        {
            get;
            set;
        }

        /// <summary>
        /// An array of ZlecenieZapytanieSortowanieDTO, each naming one field and one direction.
        /// </summary>
        public ZlecenieZapytanieSortowanieDTO[] Sortowanie
        {
            get;
            set;
        }

        public int[] ZleceniaID
        {
            get;
            set;
        }
    }
}
