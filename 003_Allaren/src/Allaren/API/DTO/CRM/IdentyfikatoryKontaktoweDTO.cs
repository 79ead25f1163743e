/*
 * Wraps an array of IdentyfikatorKontaktowyDTO entries in a BaseDTO.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.CRM
{
    public class IdentyfikatoryKontaktoweDTO : BaseDTO
    {
        public IdentyfikatorKontaktowyDTO[] Identyfikatory { get; set; }
    }
}
