/*
 * Names a document and the ECelWyliczenia purpose of a logistic-unit calculation.
 */
namespace Allaren.API.DTO.MWS.DyspozycjaMagazyniera
{
    public class JednostkiLogistyczneWyliczDTO
    {
        public ECelWyliczenia CelWyliczenia { get; set; }
        public SzukanyRekordDTO Dokument { get; set; }
    }
}
