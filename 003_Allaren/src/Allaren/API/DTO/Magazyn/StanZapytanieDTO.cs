/*
 * Stock query narrowed by the Magazyny and Towary ID arrays and an optional DataCzasModyfikacji
 * cutoff.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class StanZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public DateTime? DataCzasModyfikacji { get; set; }
        public int[] Magazyny { get; set; }
        public int[] Towary { get; set; }
    }
}
