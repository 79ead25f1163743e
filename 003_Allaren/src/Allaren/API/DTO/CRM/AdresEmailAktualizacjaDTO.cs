/*
 * Adds a nullable ID to the shared e-mail fields of AdresEmailBaseDTO.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.CRM
{
    public class AdresEmailAktualizacjaDTO : AdresEmailBaseDTO
    {
        public int? ID { get; set; }
    }
}
