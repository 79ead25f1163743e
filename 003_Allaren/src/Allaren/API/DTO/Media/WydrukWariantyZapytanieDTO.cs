/*
 * Asks for the print variants available for one record data type.
 */
namespace Allaren.API.DTO.Media
{
    public class WydrukWariantyZapytanieDTO
    {
        public TypDanychRekordu TypDanych { get; set; }
    }
}
