/*
 * Pairs an Identyfikator string with its RodzajIdentyfikatoraKontaktowego kind.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.CRM
{
    public class IdentyfikatorKontaktowyDTO : BaseDTO
    {
        public string Identyfikator { get; set; }
        public RodzajIdentyfikatoraKontaktowego Rodzaj { get; set; }
    }
}
