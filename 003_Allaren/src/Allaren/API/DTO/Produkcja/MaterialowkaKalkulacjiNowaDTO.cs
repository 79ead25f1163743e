/*
 * Creates a material line in the costing given by KalkulacjaID. Unlike the update request,
 * IloscLicznik, IloscMianownik and Typ are not nullable, so an omitted value arrives as 0 or as
 * the enum's zero value.
 */
using Allaren.API.DTO.ExWejscie;

namespace Allaren.API.DTO.Produkcja
{
    public class MaterialowkaKalkulacjiNowaDTO : MaterialowkaKalkulacjiBaseDTO
    {
        public decimal IloscLicznik { get; set; }

       /// <summary>
        /// Dla materiału wariantowego.
        /// </summary>
        public decimal IloscMianownik { get; set; }

        public int KalkulacjaID { get; set; }
        
        public int? PozycjaZleceniaID { get; set; }

        public TowarSzukanyDTO Towar { get; set; }

        public MaterialowkaKalkulacjiRodzaj Typ { get; set; }
    }
}
