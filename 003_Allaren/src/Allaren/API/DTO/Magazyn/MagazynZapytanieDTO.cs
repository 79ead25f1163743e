/*
 * List query with an optional KlientID to narrow the warehouses.
 */
namespace Allaren.API.DTO.Magazyn
{
    public class MagazynZapytanieDTO : ListaZapytanieDTO
    {
        public int? KlientID { get; set; }
    }
}
