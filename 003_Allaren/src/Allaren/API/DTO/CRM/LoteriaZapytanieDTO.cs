/*
 * Lottery list filter. The nullable Pobierz... switches match LoteriaDTO's Kupony, Naliczenia and
 * Towary arrays.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class LoteriaZapytanieDTO : ListaZapytanieDTO
    {
        public Boolean? Aktywna { get; set; }
        public DateTime? DataWaznosci { get; set; }
        public Int32? ID { get; set; }
        public Boolean? PobierzKupony { get; set; }
        public Boolean? PobierzNaliczenia { get; set; }
        public Boolean? PobierzTowary { get; set; }
    }
}
