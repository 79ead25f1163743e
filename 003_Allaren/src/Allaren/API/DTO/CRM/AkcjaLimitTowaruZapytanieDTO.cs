/*
 * Filters limits in a customizable list by three int arrays: ZleceniaID, TowaryID and
 * TowarGrupyID.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.CRM
{
    public class AkcjaLimitTowaruZapytanieDTO : ListaDostosowanaZapytanieDTO
    {
        public int[] ZleceniaID { get; set; }
        public int[] TowaryID { get; set; }
        public int[] TowarGrupyID { get; set; }
    }
}
