/*
 * Identifies one object, by ID and TypDanychRekordu, whose thumbnail is wanted.
 */
using System;

namespace Allaren.API.DTO.Media
{
    public class MiniaturaZapytanieDTO
    {
        public Int32 ID { get; set; }
        public TypDanychRekordu Typ { get; set; }
    }
}
