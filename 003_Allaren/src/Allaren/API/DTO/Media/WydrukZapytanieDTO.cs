/*
 * Wraps a single TIDDTO reference, Obiekt, in a BaseDTO-derived request shape.
 */
namespace Allaren.API.DTO.Media
{
    public class WydrukZapytanieDTO : BaseDTO
    {
        public TIDDTO Obiekt { get; set; }
    }
}
