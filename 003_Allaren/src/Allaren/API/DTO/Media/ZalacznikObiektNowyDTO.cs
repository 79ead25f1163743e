/*
 * Variant of ZalacznikBaseDTO that links an existing record, Obiekt, and carries no file body.
 */
namespace Allaren.API.DTO.Media
{
    public class ZalacznikObiektNowyDTO : ZalacznikBaseDTO
    {
        public TIDDTO Obiekt { get; set; }
    }
}
