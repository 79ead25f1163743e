/*
 * An empty subclass that gives DokumentNowyDTO a separate type name.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentZONowyDTO : DokumentNowyDTO
    {
    }
}
