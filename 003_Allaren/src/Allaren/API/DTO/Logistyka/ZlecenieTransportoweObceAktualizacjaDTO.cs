/*
 * Update form of the outside-carrier transport order, adding the integer ID of the order being
 * updated.
 */
namespace Allaren.API.DTO.Logistyka
{
    public class ZlecenieTransportoweObceAktualizacjaDTO : ZlecenieTransportoweObceDTO
    {
        public int ID { get; set; }
    }
}
