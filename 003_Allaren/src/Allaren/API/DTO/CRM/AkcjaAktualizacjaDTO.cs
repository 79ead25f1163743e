/*
 * Adds a plain int ID to all the AkcjaDTO fields.
 */
namespace Allaren.API.DTO.CRM
{
    public class AkcjaAktualizacjaDTO : AkcjaDTO
    {
        public int ID { get; set; }
    }
}
