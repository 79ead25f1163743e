/*
 * One thumbnail: its owner object (ID and data type), a name, a default flag, and the content as a
 * string.
 */
using System;

namespace Allaren.API.DTO.Media
{
    public class MiniaturaDTO
    {
        public Boolean CzyDomyslny { get; set; }
        public Int32 ID { get; set; }
        public String Nazwa { get; set; }
        public TypDanychRekordu ObiektDataTyp { get; set; }
        public Int32 ObiektID { get; set; }
        public String Zawartosc { get; set; }
    }
}
