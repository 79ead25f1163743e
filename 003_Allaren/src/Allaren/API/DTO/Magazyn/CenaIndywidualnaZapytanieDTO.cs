/*
 * Filter for individual prices on top of ListaDostosowanaZapytanieDTO: a DataOd to DataDo range
 * with an optional CenaIndywidualnaDataTyp, a modification cutoff, an optional DlaSprzedazy flag,
 * and ID arrays for clients, client kinds, Grupa1 values and products.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class CenaIndywidualnaZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public DateTime? DataCzasModyfikacji { get; set; }
        public DateTime? DataDo { get; set; }
        public DateTime? DataOd { get; set; }
        public CenaIndywidualnaDataTyp? DataTyp { get; set; }
        public bool? DlaSprzedazy { get; set; }
        public int[] Grupy1ID { get; set; }
        /// <summary>
        /// Clients and products can be given both as ID arrays and as a single SzukanyRekordDTO
        /// lookup.
        /// </summary>
        public int[] KlienciID { get; set; }
        public SzukanyRekordDTO Klient { get; set; }
        public int[] RodzajeKlientaID { get; set; }
        public SzukanyRekordDTO Towar { get; set; }
        public int[] TowaryID { get; set; }
    }
}
