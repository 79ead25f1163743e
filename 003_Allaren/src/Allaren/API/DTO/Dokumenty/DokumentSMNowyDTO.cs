/*
 * Adds no members to DokumentNowyDTO and serves only as its own type.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentSMNowyDTO : DokumentNowyDTO
    {
    }
}
