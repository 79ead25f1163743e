/*
 * Holds the technology fields shared by the new, update and approval payloads: flags, group, code,
 * colour, warehouse, texts, batch size, a conversion pair and a base technology link. Kolor is an
 * int here, unlike the KolorDTO used by the spinacz types.
 */
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Produkcja
{
    public class TechnologiaBaseDTO
    {
        /// <summary>
        /// Aktywność technologii w systemie.
        /// </summary>
        public bool? Aktywna { get; set; }
        /// <summary>
        /// Czy technologia domyślna.
        /// </summary>
        public bool? Domyslna { get; set; }
        public SzukanyRekordDTO GrupaTechnologii { get; set; }
        public string Kod { get; set; }
        public int? Kolor { get; set; }
        public int? MagazynID { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }
        public decimal? OptymalnaWielkoscPartii { get; set; }
        /// <summary>
        /// PrzelicznikLicznik and PrzelicznikMianownik form a numerator and denominator pair, like
        /// the quantity fractions elsewhere.
        /// </summary>
        public decimal? PrzelicznikLicznik { get; set; }
        public decimal? PrzelicznikMianownik { get; set; }
        public int? TechnologiaBazowaID { get; set; }
        public TowarSzukanyDTO Towar { get; set; }
    }
}
