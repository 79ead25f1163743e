/*
 * Adds nothing to the shared position fields; only the type differs.
 */
namespace Allaren.API.DTO.Media
{
    public class PolozenieNoweDTO : PolozenieBaseDTO
    {
    }
}
