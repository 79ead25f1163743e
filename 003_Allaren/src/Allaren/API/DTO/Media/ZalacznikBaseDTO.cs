/*
 * Common fields inherited by ZalacznikDTO, ZalacznikObiektNowyDTO and ZalacznikPlikNowyDTO: the
 * CzyGlowny flag and the Wlasciciel reference.
 */
namespace Allaren.API.DTO.Media
{
    public class ZalacznikBaseDTO
    {
        public bool CzyGlowny { get; set; }
        public TIDDTO Wlasciciel { get; set; }
    }
}
