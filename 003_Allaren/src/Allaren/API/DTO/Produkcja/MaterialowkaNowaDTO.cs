/*
 * Adds the searched product, its kind and a quantity given as numerator and denominator to
 * MaterialowkaBaseDTO for every new material line.
 */
using Allaren.API.DTO.ExWejscie;
using Allaren.API.DTO.Produkcja.Materialowka;

namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaNowaDTO : MaterialowkaBaseDTO
    {
        public decimal IloscLicznik { get; set; }
        public decimal IloscMianownik { get; set; }
        public TowarSzukanyDTO Towar { get; set; }
        public MaterialowkaRodzaj Typ { get; set; }
    }
}
