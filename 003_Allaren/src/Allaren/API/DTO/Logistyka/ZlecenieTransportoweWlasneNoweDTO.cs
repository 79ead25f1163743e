/*
 * Create-request form of the in-house transport order, adding nothing to its base class.
 */
namespace Allaren.API.DTO.Logistyka
{
    public class ZlecenieTransportoweWlasneNoweDTO : ZlecenieTransportoweWlasneDTO
    {
    }
}
