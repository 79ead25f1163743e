/*
 * Selects attachments by an array of owner IDs, all of one TypDanychRekordu, with a TylkoGlowne
 * flag.
 */
namespace Allaren.API.DTO.Media
{
    public class ZalacznikZapytanieDTO
    {
        public bool TylkoGlowne { get; set; }
        public int[] WlascicielID { get; set; }
        public TypDanychRekordu WlascicielTypDanych { get; set; }
    }
}
