/*
 * Adds a plain int ID to all the DelegacjaDTO fields.
 */
namespace Allaren.API.DTO.CRM
{
    public class DelegacjaAktualizacjaDTO : DelegacjaDTO
    {
        public int ID { get; set; }
    }
}
