using System;
using TBS.Data.Core;

namespace Allaren.API.DTO.Serwis
{
    /// <summary>
    /// Dane zlecenia serwisowego.
    /// </summary>
    public class ZlecenieSerwisoweDTO : Allaren.API.DTO.Bazowe.ZlecenieDTO
    {
        /// <summary>
        /// Czas pracy
        /// </summary>
        public virtual decimal? CzasPracy { get; set; }

        /// <summary>
        /// Data rozpoczęcia realizacji.
        /// </summary>
        public virtual DateTime? DataRozpoczeciaRealizacji { get; set; }

        /// <summary>
        /// Termin zakończenia.
        /// </summary>
        public virtual DateTime? DataTerminZakonczenia { get; set; }

        /// <summary>
        /// Data zakończenia realizacji.
        /// </summary>
        public virtual DateTime? DataZakonczeniaRealizacji { get; set; }

        /// <summary>
        /// Kontakt
        /// </summary>
        public string Kontakt { get; set; }

        /// <summary>
        /// Miejsce.
        /// </summary>
        public string Miejsce { get; set; }

        /// <summary>
        /// Identyfikator modelu.
        /// </summary>
        public virtual int? ModelID { get; set; }

        /// <summary>
        /// Identyfikator nadawcy.
        /// </summary>
        public virtual int? NadawcaID { get; set; }

        /// <summary>
        /// Numer zewnętrzny (podstawowy numer dokumentu całego cyklu gdy posługujemy się zewnętrzną księgowością, np. xls lub rejestr vat).
        /// </summary>
        public string NumerObcy { get; set; }

        /// <summary>
        /// Identyfikator odpowiedzialnego.
        /// </summary>
        public virtual int? OdpowiedzialnyID { get; set; }

        /// <summary>
        /// Identyfikator pracownika kontrahenta odpowiedzialnego za wykonanie.
        /// </summary>
        public virtual int? OdpowiedzialnyKontrahentaID { get; set; }

        /// <summary>
        /// Opis końcowy.
        /// </summary>
        public string OpisKoncowy { get; set; }

        /// <summary>
        /// Identyfikator rodzaju zlecenia serwisowego.
        /// </summary>
        public virtual int? RodzajZleceniaID { get; set; }

        /// <summary>
        /// Identyfikator zlecającego.
        /// </summary>
        public virtual int? ZlecajacyID { get; set; }
    }
}
