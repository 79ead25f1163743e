/*
 * Adds a DelegacjaTyp TypDelegacji, which DelegacjaAktualizacjaDTO does not have.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.CRM
{
    public class DelegacjaNowaDTO : DelegacjaDTO
    {
        public DelegacjaTyp TypDelegacji { get; set; }
    }
}
