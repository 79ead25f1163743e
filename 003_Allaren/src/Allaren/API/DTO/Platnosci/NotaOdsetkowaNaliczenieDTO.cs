/*
 * One computed interest line for a settlement: debt, interest, due and payment dates, client,
 * currency and settlement type.
 */
using System;

namespace Allaren.API.DTO.Platnosci
{
    /// <summary>
    /// Odsetki and Zadluzenie match the amount fields of NotaOdsetkowaPozycjaDTO.
    /// </summary>
    public class NotaOdsetkowaNaliczenieDTO
    {
        public DateTime DataDokumentu { get; set; }
        public DateTime? DataZaplaty { get; set; }
        public int KontrahentID { get; set; }
        public decimal Odsetki { get; set; }
        public int RozrachunekID { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public TypRozrachunku TypRozrachunku { get; set; }
        public int WalutaID { get; set; }
        public decimal Zadluzenie { get; set; }
    }
}
