/*
 * Links a KlientID to a ZlecenieID under the entry's own ID.
 */
namespace Allaren.API.DTO.CRM
{
    public class AkcjaUczestnikDTO
    {
        public int ID { get; set; }
        public int ZlecenieID { get; set; }
        public int KlientID { get; set; }
    }
}
