/*
 * Updates the costing with this ID using the shared costing fields.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class KalkulacjaAktualizacjaDTO : KalkulacjaBaseDTO
    {
        public int ID { get; set; }
    }
}
