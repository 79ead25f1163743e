/*
 * Subclass of DokumentNowyDTO that declares nothing beyond the base fields.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPWNowyDTO : DokumentNowyDTO
    {
    }
}
