/*
 * Edit request for one entry line: PozycjaZapisuKsiegowego names the line, and every other member,
 * a nullable value or a reference, holds a new value and can be left null on its own.
 */
using System;

namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class KsiegaHandlowaZapisElementEdycjaDTO
    {
        #region Properties
        public Decimal? NowaKwota { get; set; }
        public SzukanyRekordDTO NowaWaluta { get; set; }
        public SzukaneKontoKsiegoweDTO NoweKontoMa { get; set; }
        public SzukaneKontoKsiegoweDTO NoweKontoWn { get; set; }
        public Decimal? NowyKursWaluty { get; set; }
        public Decimal? NowyKVI { get; set; }
        public String NowyNumerDowodu { get; set; }
        public String NowyOpis { get; set; }
        public SzukanyRekordDTO PozycjaZapisuKsiegowego { get; set; }
        #endregion
    }
}
