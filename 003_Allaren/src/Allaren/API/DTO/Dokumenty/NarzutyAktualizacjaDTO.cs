/*
 * Targets one PozycjaDokumentu and carries nullable, overridable amounts for Akcyza, CloProcent,
 * CloWartosc, Clo2Wartosc and KosztyDodatkowe.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class NarzutyAktualizacjaDTO
    {
        public virtual decimal? Akcyza { get; set; }
        public virtual decimal? Clo2Wartosc { get; set; }
        public virtual decimal? CloProcent { get; set; }
        public virtual decimal? CloWartosc { get; set; }
        /// <summary>
        /// CloWartosc and KosztyDodatkowe each have their own Kurs, NrTabeliKursow and Waluta
        /// fields, while Clo2Wartosc has none.
        /// </summary>
        public virtual decimal? CloWartoscKurs { get; set; }
        public virtual int? CloWartoscNrTabeliKursow { get; set; }
        public virtual int? CloWartoscWaluta { get; set; }
        public virtual decimal? KosztyDodatkowe { get; set; }
        public virtual decimal? KosztyDodatkoweKurs { get; set; }
        public virtual int? KosztyDodatkoweNrTabeliKursow { get; set; }
        public virtual int? KosztyDodatkoweWaluta { get; set; }
        public SzukanyRekordDTO PozycjaDokumentu { get; set; }
    }
}
