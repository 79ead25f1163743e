/*
 * Extends TowarSzukanyDTO with one nullable flag, Tymczasowy.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaTowarSzukanyDTO : Allaren.API.DTO.ExWejscie.TowarSzukanyDTO
    {
        public bool? Tymczasowy { get; set; }
    }
}
