/*
 * Returns the accumulated plan as whole logistic units and per-batch lines.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    public class PlanSkumulowanyWynikDTO
    {
        public PlanSkumulowanyPozycjaJLDTO[] JLWCalosci { get; set; }
        public PlanSkumulowanyPozycjaDTO[] Pozycje { get; set; }
    }
}
