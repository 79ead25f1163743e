/*
 * Extends TransportDTO with overridable Delegat and RodzajDelegacji references and a
 * KlientSzukanyDTO Kontrahent, plus three SrodekLokomocji fields: Inny and Prywatny as text and
 * Sluzbowy as a record reference.
 */
using Allaren.API.DTO.Bazowe;
using Allaren.API.DTO.DB;
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.CRM
{
    public class DelegacjaDTO : TransportDTO
    {
        public virtual SzukanyRekordDTO Delegat { get; set; }
        public virtual KlientSzukanyDTO Kontrahent { get; set; }
        public virtual SzukanyRekordDTO RodzajDelegacji { get; set; }
        public virtual string SrodekLokomocjiInny { get; set; }
        public virtual string SrodekLokomocjiPrywatny { get; set; }
        public virtual SzukanyRekordDTO SrodekLokomocjiSluzbowy { get; set; }
    }
}
