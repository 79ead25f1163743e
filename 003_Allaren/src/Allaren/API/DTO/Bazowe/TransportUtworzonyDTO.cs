/*
 * Adds NumerPelny to the base created-record DTO for new transports.
 */
namespace Allaren.API.DTO.Bazowe
{
    public class TransportUtworzonyDTO : UtworzonyRekordDTO
    {
        public string NumerPelny { get; set; }
    }
}
