/*
 * Describes one individual price entry: a CzasOd to CzasDo window, a scope built from nullable
 * IDs, a starting quantity OdIlosci with a Poziom, and three discount values Upust, UpustKwota and
 * UpustProcent.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class CenaIndywidualnaDTO : BaseDTO
    {
        /// <summary>
        /// Each nullable ID below is an optional scope key; null means the entry carries no value
        /// for that dimension.
        /// </summary>
        public int? AkcjaID { get; set; }
        public DateTime CzasDo { get; set; }
        public DateTime CzasOd { get; set; }
        public DateTime DataUtworzenia { get; set; }
        public bool DlaSprzedazy { get; set; }
        public int? FormaPlatnosciID { get; set; }
        public int? Grupa1 { get; set; }
        public int? GrupaCenID { get; set; }
        public int ID { get; set; }
        public int? JednostkaID { get; set; }
        public int? JednostkaAlternatywnaOpakowaniaID { get; set; }
        public int? KlientID { get; set; }
        public decimal OdIlosci { get; set; }
        public int Poziom { get; set; }
        public CenaIndywidualnaRodzaj Rodzaj { get; set; }
        public int? RodzajKlientaID { get; set; }
        public int? TowarID { get; set; }
        /// <summary>
        /// Tworca and Waluta are full RekordDTO references, unlike the bare integer IDs of the
        /// scope fields.
        /// </summary>
        public RekordDTO Tworca { get; set; }
        public int? TypAplikacji { get; set; }
        public decimal Upust { get; set; }
        public decimal UpustKwota { get; set; }
        public decimal UpustProcent { get; set; }
        public RekordDTO Waluta { get; set; }
        public CenaIndywidualnaTyp Typ { get; set; }
        public bool CzyPromocja { get; set; }
        public bool CzyTylkoDlaKlientowAkcjiMarketingowej { get; set; }
        
        public int? TypSprzedazyZakupu { get; set; }
    }
}
