/*
 * Extends JednostkaAlternatywnaSzukanaDTO with one nullable flag, UzyjKontekstuKlienta2.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaJednostkaAlternatywnaSzukanaDTO : Allaren.API.DTO.ExWejscie.JednostkaAlternatywnaSzukanaDTO
    {
        public bool? UzyjKontekstuKlienta2 { get; set; }
    }
}
