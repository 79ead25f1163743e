/*
 * Wraps an array of DokumentLaczenieParaDTO, each pairing two positions.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentLaczenieDTO
    {
        public DokumentLaczenieParaDTO[] ParyPozycji { get; set; }
    }
    
}
