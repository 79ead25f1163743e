/*
 * Contact-person fields shared by the read, create and update shapes. Every member is nullable or
 * a string, so each one stays null until it is set.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class OsobaKlientaBaseDTO
    {
        public Boolean? CzyAktywna { get; set; }

        /// <summary>
        /// DataImienin and DataUrodzin are nullable dates, distinct from DateTime.MinValue.
        /// </summary>
        public DateTime? DataImienin { get; set; }

        public DateTime? DataUrodzin { get; set; }

        /// <summary>
        /// Dostęp do sklepu B2B
        /// </summary>
        public DostepB2B? DostepB2B { get; set; }

        public string Imie { get; set; }

        /// <summary>
        /// Domyślny klient dla osoby
        /// </summary>
        public Int32? KlientDomyslnyID { get; set; }

        public string Nazwisko { get; set; }

        public string Opis { get; set; }

        public Plec? Plec { get; set; }
    }
}
