/*
 * Updates the costing material line with this ID. The quantity is split into numerator and
 * denominator, the latter for variant materials, and the product is optional.
 */
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaKalkulacjiAktualizacjaDTO : MaterialowkaKalkulacjiBaseDTO
    {
        public int ID { get; set; }

        public decimal? IloscLicznik { get; set; }

        /// <summary>
        /// Dla materiału wariantowego.
        /// </summary>
        public decimal? IloscMianownik { get; set; }

        public TowarSzukanyDTO Towar { get; set; }
    }
}
