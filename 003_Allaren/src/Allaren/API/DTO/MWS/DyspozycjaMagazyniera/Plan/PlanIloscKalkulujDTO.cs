/*
 * Adds a document to the shared plan fields for a quantity calculation.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.Plan
{
    public class PlanIloscKalkulujDTO : PlanBazaDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
    }
}
