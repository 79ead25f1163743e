/*
 * Adds no members of its own to DokumentNowyDTO's creation fields.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentFVNowyDTO : DokumentNowyDTO
    {
    }
}
