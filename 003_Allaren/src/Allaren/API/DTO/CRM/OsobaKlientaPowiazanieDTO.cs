/*
 * Links one contact person to one customer, with job details and decision influence. The two key
 * IDs are required; the other fields are optional.
 */
namespace Allaren.API.DTO.CRM
{
    using System;

    [Serializable]
    public class OsobaKlientaPowiazanieDTO
    {
        public Boolean? CzyAktywne { get; set; }

        public Int32 KlientID { get; set; }

        public Int32 OsobaKlientaID { get; set; }

        public string Stanowisko { get; set; }

        public string Tytul { get; set; }

        public Int32? WplywNaDecyzjeID { get; set; }

        public string WplywNaDecyzjeNazwa { get; set; }

        public Int32? CzlowiekDomyslnyID { get; set; }
    }
}
