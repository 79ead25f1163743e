/*
 * Adds a nullable planned quantity to the shared plan fields.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    public class PlanDTO : PlanBazaDTO
    {
        /// <summary>
        /// Tylko w odwołaniu do bazowego
        /// </summary>
        public virtual decimal? IloscPlanowana { get; set; }
   }
}
