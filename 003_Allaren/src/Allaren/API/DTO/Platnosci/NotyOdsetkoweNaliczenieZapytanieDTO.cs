/*
 * Asks the server to compute interest for a client on a date, optionally for given settlements, an
 * interest kind and a settlement type.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    public class NotyOdsetkoweNaliczenieZapytanieDTO
    {
        public DateTime Data { get; set; }
        public SzukanyRekordDTO Klient { get; set; }

        public SzukanyRekordDTO RodzajOdsetek { get; set; }
        public int[] RozrachunkiID { get; set; }
        public TypRozrachunku? TypRozrachunku { get; set; }
    }
}
