/*
 * Edit request for an accounting entry header: ZapisKsiegowy names the entry, while the new dates,
 * journal, month, document number and description are each nullable or references, so any can stay
 * null.
 */
using System;

namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class KsiegaHandlowaZapisKsiegowyEdycjaDTO
    {
        #region Properties
        public DateTime? NowaDataDokumentu { get; set; }
        public DateTime? NowaDataOperacjiGospodarczej { get; set; }
        public DateTime? NowaDataWprowadzenia { get; set; }
        public SzukanyRekordDTO NowyDziennikKsiegowan { get; set; }
        public Int32? NowyMiesiacKsiegowania { get; set; }
        public String NowyNumerDowodu { get; set; }
        public String NowyOpis { get; set; }
        public SzukanyRekordDTO ZapisKsiegowy { get; set; }
        #endregion
    }
}
