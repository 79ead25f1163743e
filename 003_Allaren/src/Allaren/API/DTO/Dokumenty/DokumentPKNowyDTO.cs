/*
 * Adds no members; carries exactly the fields inherited from DokumentNowyDTO.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPKNowyDTO : DokumentNowyDTO
    {
    }
}
