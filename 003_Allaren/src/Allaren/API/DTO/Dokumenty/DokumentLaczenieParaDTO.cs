/*
 * Pairs a trade-document position with a warehouse-document position, both given as
 * SzukanyRekordDTO references.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentLaczenieParaDTO
    {
        public SzukanyRekordDTO PozycjaDokumentuHandlowego { get; set; }
        public SzukanyRekordDTO PozycjaDokumentuMagazynowego { get; set; }
    }
    
}
