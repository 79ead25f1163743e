/*
 * Empty subclass of DokumentNowyDTO, distinct only as its own type.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentIZNowyDTO : DokumentNowyDTO
    {
    }
}
