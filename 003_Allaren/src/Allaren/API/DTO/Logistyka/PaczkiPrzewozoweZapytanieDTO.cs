/*
 * List query for transport packages, narrowed by a referenced transport record held in Transport.
 */
namespace Allaren.API.DTO.Logistyka
{
    public class PaczkiPrzewozoweZapytanieDTO : ListaZapytanieDTO
    {
        public SzukanyRekordDTO Transport { get; set; }
    }
}
