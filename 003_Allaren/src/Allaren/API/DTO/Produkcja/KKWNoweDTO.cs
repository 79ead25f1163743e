/*
 * Creates a KKW from a technology or a product, optionally linked to an order and an order line,
 * with a pick warehouse and an expected quantity. IloscOczekiwana, RodzajKKW and RodzajTechnologii
 * are not nullable, so an omitted value arrives as 0 or as the enum's zero value.
 */
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Produkcja
{
    public class KKWNoweDTO : KKWBaseDTO
    {
        /// <summary>
        /// Jeżeli parametr został pominięty to pobrana zostanie wartość <see cref="TechnologiaBaseDTO.Ilosc"/>.
        /// </summary>
        public decimal IloscOczekiwana { get; set; }

        /// <summary>
        /// Magazyn szczegółowy pamiętany na KKW jako magazyn pobierania.
        /// </summary>
        public int? MagazynID { get; set; }

        public int? PozycjaZleceniaID { get; set; }

        /// <summary>
        /// Jeżeli parametr został pominięty to ustawiony zostanie rodzaj KKW na <see cref="KKWRodzaj.Techniczne"/>.
        /// </summary>
        public KKWRodzaj RodzajKKW { get; set; }

        /// <summary>
        /// Jeżeli parametr został pominięty to pobrana zostanie wartość z kolejności: <see cref="TechnologiaID"/>, <see cref="Towar"/>.
        /// </summary>
        public TechnologiaRodzaj RodzajTechnologii { get; set; }
    
        /// <summary>
        /// When this is null and Towar is set, the technology kind is taken from Towar.
        /// </summary>
        public int? TechnologiaID { get; set; }

        public TowarSzukanyDTO Towar { get; set; }

        public int? ZlecenieID { get; set; }
    }
}
