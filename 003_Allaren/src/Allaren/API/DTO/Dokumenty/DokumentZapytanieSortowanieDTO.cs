/*
 * Pairs a DokumentZapytanieSortowanie field with a Malejaco direction flag.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentZapytanieSortowanieDTO
    {
        public bool Malejaco { get; set; }
        public DokumentZapytanieSortowanie Pole { get; set; }
    }
}
