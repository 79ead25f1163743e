/*
 * Names the one document whose logistic units are to be reset.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera
{
    public class DyspozycjaMagazynieraJednostkiLogistyczneResetujDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
    }
}
