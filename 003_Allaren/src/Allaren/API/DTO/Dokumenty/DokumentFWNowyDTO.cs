/*
 * Empty subclass; all of its fields are inherited from DokumentNowyDTO.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentFWNowyDTO : DokumentNowyDTO
    {
    }
}
