/*
 * Update payload for a worker plan; ID is overridden with an auto-property that gets and sets like
 * the base one.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PlanPracowniczyKKWAktualizacjaDTO : PlanPracowniczyKKWBaseDTO
    {
        public override int? ID { get; set; }
    }
}
