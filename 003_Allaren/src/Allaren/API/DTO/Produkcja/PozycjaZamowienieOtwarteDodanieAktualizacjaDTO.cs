/*
 * Adds or updates an open-order plan position for one product in one order, with quantity, due
 * date and plan type.
 */
using System;
using Zalledor.Internal.Enums;

namespace Allaren.API.DTO.Produkcja
{
    /// <summary>
    /// With DeltaIlosci true, an existing quantity of 100 and an Ilosc of 20 give 120.
    /// </summary>
    public class PozycjaZamowienieOtwarteDodanieAktualizacjaDTO
    {
        /// <summary>
        /// Oznacza, że ilość wskazana w elemencie Ilosc jest przyrostem, który należy dodać do istniejącego zamówienia.
        /// </summary>
        public bool? DeltaIlosci { get; set; }
        public decimal Ilosc { get; set; }
        public DateTime Termin { get; set; }
        public int TowarID { get; set; }
        public eTypPlanuZamowieniaOtwartego Typ { get; set; }
        public int ZlecenieID { get; set; }
    }
}
