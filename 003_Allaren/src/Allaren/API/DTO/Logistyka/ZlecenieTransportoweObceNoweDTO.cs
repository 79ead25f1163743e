/*
 * Create-request form of the outside-carrier transport order, adding nothing to its base class.
 */
using Zalledor.Data.Logistyka;

namespace Allaren.API.DTO.Logistyka
{
    public class ZlecenieTransportoweObceNoweDTO : ZlecenieTransportoweObceDTO
    {
    }
}
