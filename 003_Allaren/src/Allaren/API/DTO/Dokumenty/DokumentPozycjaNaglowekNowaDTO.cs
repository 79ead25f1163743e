/*
 * Carries only a text string; DokumentPozycjeNoweDTO sends these as PozycjeNaglowkowe.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjaNaglowekNowaDTO : BaseDTO
    {
        public string Tekst { get; set; }
    }
}
