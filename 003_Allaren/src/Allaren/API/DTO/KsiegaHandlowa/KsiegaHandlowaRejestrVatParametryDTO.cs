/*
 * VAT-register posting parameters: main and second register, accounting year, month, a KursVat
 * decimal, and choices from SposobPrzenoszeniaOdliczenVAT and SposobPrzenoszeniaKontrahenta.
 */
using System;
using Allaren.API.DTO.RejestrVAT;

namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class KsiegaHandlowaRejestrVatParametryDTO
    {
        #region Properties
        public SzukanyRekordDTO DrugiRejestr { get; set; }
        public Decimal? KursVat { get; set; }
        public Int32? Miesiac { get; set; }
        /// <summary>
        /// Both enum choices are nullable, so either can be left unset independently of the other.
        /// </summary>
        public SposobPrzenoszeniaOdliczenVAT? OdliczenieVat { get; set; }
        public SzukanyRekordDTO Rejestr { get; set; }
        public SzukanyRekordDTO RokKsiegowy { get; set; }
        public SposobPrzenoszeniaKontrahenta? SposobPrzenoszeniaKontrahenta { get; set; }
        #endregion
    }
}
