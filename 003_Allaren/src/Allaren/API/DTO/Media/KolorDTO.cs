/*
 * Holds a named colour as four independent Int32 auto-properties; none is computed from another.
 */
using System;

namespace Allaren.API.DTO.Media
{
    public class KolorDTO
    {
        public Int32 B { get; set; }
        public Int32 G { get; set; }
        public String Nazwa { get; set; }
        public Int32 R { get; set; }
        public Int32 RGB { get; set; }
    }
}
