/*
 * Queries the open-order plan positions of one product and order, optionally narrowed by a date
 * range and a plan type.
 */
using System;
using Zalledor.Internal.Enums;

namespace Allaren.API.DTO.Produkcja
{
    public class PozycjaZamowienieOtwarteZapytanieDTO
    {
        public DateTime? DataDo { get; set; }
        public DateTime? DataOd { get; set; }
        public int TowarID { get; set; }
        public eTypPlanuZamowieniaOtwartego? Typ { get; set; }
        public int ZlecenieID { get; set; }
    }
}
