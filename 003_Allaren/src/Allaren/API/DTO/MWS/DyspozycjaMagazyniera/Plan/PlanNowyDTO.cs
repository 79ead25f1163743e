/*
 * A new plan is itself a PlanDTO, plus a document and nested PlanDTO items.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    public class PlanNowyDTO : PlanDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public PlanDTO[] PozycjePlanu { get; set; }
    }
}
