/*
 * New worker plan; it overrides the quantity, card and operation members with plain
 * auto-properties.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class PlanPracowniczyKKWNowyDTO : PlanPracowniczyKKWBaseDTO
    {
        public override decimal? IloscPlanowana { get; set; }
        public override int? KKWID { get; set; }
        public override int? OperacjaKKWID { get; set; }
    }
}
