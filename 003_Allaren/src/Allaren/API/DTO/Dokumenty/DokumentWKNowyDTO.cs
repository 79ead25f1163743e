namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentWKNowyDTO : DokumentNowyDTO
    {
    }
}
