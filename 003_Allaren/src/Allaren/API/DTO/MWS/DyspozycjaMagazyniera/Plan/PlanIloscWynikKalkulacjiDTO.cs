/*
 * Carries a single proposed quantity; it reads 0 when unset.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    public class PlanIloscWynikKalkulacjiDTO
    {
        public decimal ProponowanaIlosc { get; set; }
    }
}
