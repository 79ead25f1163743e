/*
 * Create form of a production order: exactly the ZlecenieProdukcyjneDTO fields, with no ID.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class ZlecenieProdukcyjneNoweDTO : ZlecenieProdukcyjneDTO
    {
    }
}
