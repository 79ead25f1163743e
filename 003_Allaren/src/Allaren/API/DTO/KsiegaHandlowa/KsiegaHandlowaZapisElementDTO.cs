/*
 * One line of an accounting entry: a KontoWn and a KontoMa account lookup, an amount, a KVI
 * decimal, optional currency and rate, month, document number, description, and source document
 * and payment references.
 */
using System;

namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class KsiegaHandlowaZapisElementDTO
    {
        #region Properties
        public virtual SzukaneKontoKsiegoweDTO KontoMa { get; set; }

        public virtual SzukaneKontoKsiegoweDTO KontoWn { get; set; }

        public Decimal? KursWaluty { get; set; }

        /// <summary>
        /// Unlike KursWaluty and MiesiacKsiegowy, KVI and Kwota are not nullable, so when left
        /// unset they are 0.
        /// </summary>
        public Decimal KVI { get; set; }

        public Decimal Kwota { get; set; }

        public Int32? MiesiacKsiegowy { get; set; }

        public String NumerDowodu { get; set; }

        public String Opis { get; set; }

        public SzukanyRekordDTO Waluta { get; set; }

        public SzukanyRekordDTO ZrodlowaPlatnosc { get; set; }

        public SzukanyRekordDTO ZrodlowyDokument { get; set; }
        #endregion
    }
}
