/*
 * Bundles a document reference with the ledger and VAT-register parameter sets, so one request
 * carries both kinds of posting settings.
 */
namespace Allaren.API.DTO.KsiegaHandlowa
{
    public class KsiegaHandlowaKsiegowanieParametryDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public KsiegaHandlowaDekretParametryDTO KsiegaHandlowa { get; set; }
        public KsiegaHandlowaRejestrVatParametryDTO RejestrVat { get; set; }
    }
}
