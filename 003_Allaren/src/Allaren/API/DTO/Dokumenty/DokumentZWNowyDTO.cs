/*
 * Declares nothing and reuses every member of DokumentNowyDTO unchanged.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentZWNowyDTO : DokumentNowyDTO
    {
    }
}
