/*
 * Names the document whose operations in progress are listed.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera.WToku
{
    public class OperacjeWTokuWyliczDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
    }
}
