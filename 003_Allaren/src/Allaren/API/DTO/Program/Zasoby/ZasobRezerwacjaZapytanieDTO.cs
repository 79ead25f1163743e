/*
 * Filters a reservation list query by a date range and by arrays of IDs for reservations,
 * elements, objects, linked objects, departments, downtime causes and kinds. It also filters by
 * module occurrence and carries a list of sort keys. It builds on the customizable list query
 * base.
 */
using Allaren.API.DTO.CRM.Zdarzenia;

namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobRezerwacjaZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public System.DateTime? DataDo { get; set; }

        public System.DateTime? DataOd { get; set; }

        public int[] ElementId { get; set; }

        public int[] ID { get; set; }

        public int[] ObiektID { get; set; }

        /// <summary>
        /// Wartość wymagane jeżeli wskazany został element <see cref="ObiektPowiazanyID"/>.
        /// </summary>
        public TypDanychRekordu? ObiektPowiazanyDataTyp { get; set; }

        /// <summary>
        /// Send these IDs together with ObiektPowiazanyDataTyp, which tells what kind of record
        /// they point to.
        /// </summary>
        public int[] ObiektPowiazanyID { get; set; }

        /// <summary>
        /// These are the departments of the object, as opposed to WydzialID, which filters by the
        /// department of the resource making the reservation.
        /// </summary>
        public int[] ObiektWydzialyID { get; set; }

        public int[] PrzestojPrzyczynaID { get; set; }

        public int[] RodzajID { get; set; }

        public ZasobRezerwacjaZapytanieSortowanieDTO[] Sortowanie { get; set; }

        /// <summary>
        /// Wydział zasobu wykonującego rezerwację.
        /// </summary>
        public int[] WydzialID { get; set; }

        public int[] ZasobRodzaje { get; set; }

        public ZasobWystepowanieZapytanieDTO ZasobWystepowanie { get; set; }
    }
}
