/*
 * Pairs one document with one storage location for a bulk transfer.
 */
namespace Allaren.API.DTO.MWS.PrzesuniecieWM
{
    public class DokumentWMPrzeniesienieZbiorczeDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public SzukanyRekordDTO MiejsceMagazynowe { get; set; }
    }
}
