/*
 * One goods entry: an integer ID and a decimal quantity, zero when omitted.
 */
namespace Allaren.API.DTO.Dokumenty
{
    public class DokumentProdukcjaWedlugRecepturyTowarDTO
    {
        public int ID { get; set; }
        public decimal Ilosc { get; set; }
    }
}
