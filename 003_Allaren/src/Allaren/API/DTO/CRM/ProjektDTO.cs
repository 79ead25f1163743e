/*
 * Project fields on top of ZlecenieDTO: due date, manager, customer, contact, name, closing note,
 * parent project and kind. Every property is virtual, while in ProcesDTO only the kind is.
 * ProjektNadrzednyID lets one project sit under another.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class ProjektDTO : Allaren.API.DTO.Bazowe.ZlecenieDTO
    {
        public virtual DateTime? DataTerminZakonczenia { get; set; }

        public virtual Int32? KierownikID { get; set; }

        public virtual Int32? KlientID { get; set; }

        public virtual String Kontakt { get; set; }

        public virtual String NazwaProjektu { get; set; }

        public virtual String Nazwisko { get; set; }

        public virtual String OpisKoncowy { get; set; }

        public virtual Int32? ProjektNadrzednyID { get; set; }

        public virtual Int32? RodzajProjektuID { get; set; }
    }
}
