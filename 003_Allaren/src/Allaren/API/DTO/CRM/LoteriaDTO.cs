/*
 * Lottery with its start and end dates, active flag and points divisor. It also has the Kupony,
 * Naliczenia and Towary arrays, which LoteriaZapytanieDTO's Pobierz... switches name.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class LoteriaDTO : BaseDTO
    {
        public bool Aktywna { get; set; }
        /// <summary>
        /// A plain decimal, so it is 0 when no value was supplied.
        /// </summary>
        public decimal DzielnikPunktow { get; set; }
        public int ID { get; set; }
        public DateTime Koniec { get; set; }
        public Allaren.API.DTO.CRM.LoteriaKuponDTO[] Kupony { get; set; }
        public Allaren.API.DTO.CRM.LoteriaNaliczenieDTO[] Naliczenia { get; set; }
        public string Nazwa { get; set; }
        public DateTime Poczatek { get; set; }
        public Allaren.API.DTO.CRM.LoteriaTowarDTO[] Towary { get; set; }
    }
}
