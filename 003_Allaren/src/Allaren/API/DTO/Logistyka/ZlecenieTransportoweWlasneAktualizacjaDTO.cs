/*
 * Update form of the in-house transport order, adding the integer ID of the order being updated.
 */
namespace Allaren.API.DTO.Logistyka
{
    public class ZlecenieTransportoweWlasneAktualizacjaDTO : ZlecenieTransportoweWlasneDTO
    {
        public int ID { get; set; }
    }
}
