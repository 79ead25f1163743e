/*
 * Extends ZlecenieDTO with NazwaAkcji and OpisKoncowy, a nullable OdpowiedzialnyID and an
 * overridable RodzajAkcjiID.
 */
using Allaren.API.DTO.Bazowe;

namespace Allaren.API.DTO.CRM
{
    public class AkcjaDTO : ZlecenieDTO
    {
        public string NazwaAkcji { get; set; }
        public int? OdpowiedzialnyID { get; set; }
        public string OpisKoncowy { get; set; }
        public virtual int? RodzajAkcjiID { get; set; }
    }
}
