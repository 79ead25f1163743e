/*
 * Updates the material line with this ID: the quantity as numerator and denominator, the product
 * and the material kind, all optional.
 */
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaAktualizacjaDTO : MaterialowkaBaseDTO
    {
        public int ID { get; set; }

        public decimal? IloscLicznik { get; set; }

        public decimal? IloscMianownik { get; set; }

        public TowarSzukanyDTO Towar { get; set; }

        public MaterialowkaRodzaj? Typ { get; set; }
    }
}
