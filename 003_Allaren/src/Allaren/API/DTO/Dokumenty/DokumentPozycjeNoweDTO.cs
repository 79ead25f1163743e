/*
 * Adds positions to an existing document named by integer DokumentID, using separate arrays for
 * ordinary, heading, package-discount and order-realising positions; only PozycjeRabatuPakietowego
 * is virtual.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentPozycjeNoweDTO : BaseDTO
    {
        public int DokumentID { get; set; }
        public DokumentPozycjaNowaDTO[] Pozycje { get; set; }
        public DokumentPozycjaNaglowekNowaDTO[] PozycjeNaglowkowe { get; set; }
        public virtual DokumentPozycjaRabatuPakietowegoNowaDTO[] PozycjeRabatuPakietowego { get; set; }
        public DokumentPozycjaRealizacjaNowaDTO[] PozycjeRealizujaceZamowienia { get; set; }
    }
}
