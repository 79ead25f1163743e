/*
 * Filters participants in a customizable list by ZleceniaID and KlienciID arrays.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.CRM
{
    public class AkcjaUczestnikZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int[] ZleceniaID { get; set; }
        public int[] KlienciID { get; set; }
    }
}
