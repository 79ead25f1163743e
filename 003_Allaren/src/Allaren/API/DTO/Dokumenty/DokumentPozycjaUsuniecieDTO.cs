/*
 * Carries only the integer PozycjaID of the position concerned.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaUsuniecieDTO
    {
        public int PozycjaID { get; set; }
    }
}
