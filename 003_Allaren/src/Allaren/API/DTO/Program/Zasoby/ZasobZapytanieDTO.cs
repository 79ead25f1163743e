/*
 * Filters a resource list query by a date range, IDs, clients, kinds, departments and linked
 * product variants. It adds nested exclusion filters for resource type and module occurrence, plus
 * a list of sort keys.
 */
using System;

namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public System.DateTime? DataDo { get; set; }

        public System.DateTime? DataOd { get; set; }

        public int[] ID { get; set; }

        public int[] KlientID { get; set; }

        public int[] RodzajID { get; set; }

        public ZasobZapytanieSortowanieDTO[] Sortowanie { get; set; }

        /// <summary>
        /// Zasoby powiązane z wariantami towarów o wskazanych Id.
        /// </summary>
        public int[] TowarID { get; set; }

        /// <summary>
        /// Being nullable, this filter has three states: null, true and false.
        /// </summary>
        public bool? TylkoAktywne { get; set; }

        public ZasobTypZapytanieDTO Typ { get; set; }

        public int[] WydzialID { get; set; }

        public ZasobWystepowanieZapytanieDTO Wystepowanie { get; set; }
    }
}
