/*
 * Request to create an accounting account: number, code and name, a parent account lookup,
 * accounting year, tag, unit reference, three flags, and optional sub-account digit count and
 * binding type.
 */
using System;

namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class KsiegaHandlowaKontoKsiegoweNoweDTO
    {
        #region Properties
        public Boolean CzyArchiwalne { get; set; }
        public Boolean CzyPozabilansowe { get; set; }
        public Boolean CzyRozrachunkowe { get; set; }
        /// <summary>
        /// Nullable int, so the sub-account digit count can be left unset, unlike the three Boolean
        /// flags, which are false when not given.
        /// </summary>
        public Int32? IloscCyfrDlaSubkont { get; set; }
        public SzukanyRekordDTO JednostkaMiaryKVI { get; set; }
        public String KodKonta { get; set; }
        /// <summary>
        /// Uses SzukaneKontoKsiegoweDTO, so the parent lookup can carry its own year ID alongside
        /// RokKsiegowy.
        /// </summary>
        public SzukaneKontoKsiegoweDTO KontoNadrzedne { get; set; }
        public String Nazwa { get; set; }
        public String NumerKonta { get; set; }
        public SzukanyRekordDTO RokKsiegowy { get; set; }
        public SzukanyRekordDTO Znacznik { get; set; }
        public TypDanychRekordu? ZwiazanieSubkont { get; set; }
        #endregion
    }
}
