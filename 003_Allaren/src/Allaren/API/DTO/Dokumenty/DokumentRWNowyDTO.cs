/*
 * Adds no members and only gives DokumentNowyDTO a distinct type.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentRWNowyDTO : DokumentNowyDTO
    {
    }
}
