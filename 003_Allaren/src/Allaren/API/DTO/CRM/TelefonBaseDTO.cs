/*
 * Phone fields shared by the phone DTOs: number, extension, notes, and nullable flags for fax,
 * mobile, landline, SMS, unofficial status, and marketing and newsletter consent. The kind flags
 * are separate booleans rather than one enum, so nothing here stops several from being true at
 * once or all from being left null.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    /// <summary>
    /// Because every flag is nullable, an unset flag stays distinct from an explicit false when the
    /// object is serialized.
    /// </summary>
    [Serializable]
    public class TelefonBaseDTO
    {
        /// <summary>
        /// Czy jest numerem faxu
        /// </summary>
        public Boolean? Fax { get; set; }

        /// <summary>
        /// Czy jest numerem komórkowym
        /// </summary>
        public Boolean? Komorkowy { get; set; }

        /// <summary>
        /// Czy numer jest nieoficjalny
        /// </summary>
        public Boolean? Nieoficjalny { get; set; }

        /// <summary>
        /// Numer telefonu
        /// </summary>
        public String Numer { get; set; }

        /// <summary>
        /// Numer wewnętrzny jeżeli telefon jest stacjonarny
        /// </summary>
        public String NumerWewnetrzny { get; set; }

        /// <summary>
        /// Czy jest numerem do SMSów
        /// </summary>
        public Boolean? Sms { get; set; }

        /// <summary>
        /// Czy jest numerem stacjonarnym
        /// </summary>
        public Boolean? Stacjonarny { get; set; }

        /// <summary>
        /// Uwagi dodatkowe do numeru
        /// </summary>
        public String Uwagi { get; set; }

        /// <summary>
        /// Czy telefon ma zgodę na informację handlowe
        /// </summary>
        public Boolean? ZgodaNaInformacjeHandlowe { get; set; }

        /// <summary>
        /// Czy telefon ma zgodę na newslettery
        /// </summary>
        public Boolean? ZgodaNaKomunikatyNewslettery { get; set; }
    }
}
