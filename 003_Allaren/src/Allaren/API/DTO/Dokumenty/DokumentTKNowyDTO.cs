/*
 * Extends DokumentNowyDTO with a PozycjeTK array of DokumentPozycjaTKNowaDTO entries.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentTKNowyDTO : DokumentNowyDTO
    {
        public DokumentPozycjaTKNowaDTO[] PozycjeTK { get; set; }
    }
}
