/*
 * Extends TIDDTO with a ZdjecieNumer index and an optional width and height, either of which may
 * be null.
 */
namespace Allaren.API.DTO.Media
{
    public class ZdjecieZapytanieDTO : TIDDTO
    {
        public int? Szerokosc { get; set; }
        public int? Wysokosc { get; set; }
        public int ZdjecieNumer { get; set; }
    }
}
