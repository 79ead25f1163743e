/*
 * Ledger posting parameters: journal, accounting year and posting template references, plus a
 * month that is nullable and so can be left out.
 */
using System;

namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class KsiegaHandlowaDekretParametryDTO
    {
        public SzukanyRekordDTO Dziennik { get; set; }
        public Int32? Miesiac { get; set; }
        public SzukanyRekordDTO RokKsiegowy { get; set; }
        public SzukanyRekordDTO WzorzecKsiegowania { get; set; }
    }
}
