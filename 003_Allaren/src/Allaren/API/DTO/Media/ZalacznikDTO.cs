/*
 * Adds its own ID, Nazwa, a linked Obiekt and a ZalacznikTyp to the inherited base fields.
 */
namespace Allaren.API.DTO.Media
{
    public class ZalacznikDTO : ZalacznikBaseDTO
    {
        public int ID { get; set; }
        public string Nazwa { get; set; }
        public TIDDTO Obiekt { get; set; }
        public ZalacznikTyp Typ { get; set; }
    }
}
