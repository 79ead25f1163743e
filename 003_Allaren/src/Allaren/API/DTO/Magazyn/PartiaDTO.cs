/*
 * Partia record with an optional DataWaznosci, NumerSeryjny, Klient, KontrolaJakosci state, Towar,
 * ZlecenieID and several decimal stock figures.
 */
using System;

namespace Allaren.API.DTO.Magazyn
{
    public class PartiaDTO : BaseDTO
    {
        public DateTime? DataWaznosci { get; set; }
        public int ID { get; set; }
        public RekordDTO Jednostka1 { get; set; }
        public RekordDTO Jednostka2 { get; set; }
        public RekordDTO Klient { get; set; }
        public PartiaKontrolaJakosci KontrolaJakosci { get; set; }
        public string Nazwa { get; set; }
        public string NumerSeryjny { get; set; }
        /// <summary>
        /// Stock comes in two families, Stan and StanHandlowy, each given as a plain value, in
        /// Jednostka1, in Jednostka2, and as Rozmiarowka.
        /// </summary>
        public decimal Stan { get; set; }
        public decimal StanHandlowy { get; set; }
        public decimal StanHandlowyJednostka1 { get; set; }
        public decimal StanHandlowyJednostka2 { get; set; }
        public decimal StanHandlowyRozmiarowka { get; set; }
        public decimal StanJednostka1 { get; set; }
        public decimal StanJednostka2 { get; set; }
        public decimal StanRozmiarowka { get; set; }
        public RekordZNazwaDTO Towar { get; set; }
        public int ZlecenieID { get; set; }
    }
}
