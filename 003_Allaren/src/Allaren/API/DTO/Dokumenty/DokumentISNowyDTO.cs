/*
 * Declares nothing new; every field comes from DokumentNowyDTO.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentISNowyDTO : DokumentNowyDTO
    {
    }
}
