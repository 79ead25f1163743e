/*
 * Process fields on top of the shared ZlecenieDTO: due date, subject, customer, contact,
 * responsible person and closing note. Only RodzajProcesuID is virtual, so subclasses can override
 * just that member.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class ProcesDTO : Allaren.API.DTO.Bazowe.ZlecenieDTO
    {
        public DateTime? DataTerminZakonczenia { get; set; }

        public String Dotyczy { get; set; }

        public Int32? KlientID { get; set; }

        public String Kontakt { get; set; }

        public String Nazwisko { get; set; }

        public Int32? OdpowiedzialnyID { get; set; }

        public String OpisKoncowy { get; set; }

        public virtual Int32? RodzajProcesuID { get; set; }
    }
}
