/*
 * Subclass of DokumentNowyDTO adding no members, so it carries only the base fields.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentAPNowyDTO : DokumentNowyDTO
    {
    }
}
