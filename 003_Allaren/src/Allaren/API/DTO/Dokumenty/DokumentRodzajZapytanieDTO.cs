/*
 * Holds one int array, RodzajeID, as the whole request.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentRodzajZapytanieDTO
    {
        public int[] RodzajeID { get; set; }
    }
}
