/*
 * Empty subclass of DokumentNowyDTO; every field comes from the base type.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentDMNowyDTO : DokumentNowyDTO
    {
    }
}
