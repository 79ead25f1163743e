/*
 * Request for pickup points, filtered by a referenced forwarder record in Spedytor.
 */
namespace Allaren.API.DTO.Logistyka
{
    public class PunktOdbioruZapytanieDTO : BaseDTO
    {
        public SzukanyRekordDTO Spedytor { get; set; }
    }
}
