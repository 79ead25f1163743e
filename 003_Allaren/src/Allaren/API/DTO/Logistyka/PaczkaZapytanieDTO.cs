/*
 * List query for parcels that adds an optional ID to the inherited list-query fields.
 */
namespace Allaren.API.DTO.Logistyka
{
    public class PaczkaZapytanieDTO : ListaZapytanieDTO
    {
        public int? ID { get; set; }
    }
}
