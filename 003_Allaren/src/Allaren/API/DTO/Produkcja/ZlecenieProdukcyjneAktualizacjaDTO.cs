/*
 * Production-order update: the ZlecenieProdukcyjneDTO fields plus the ID of the order to change.
 */
namespace Allaren.API.DTO.Produkcja
{
    public class ZlecenieProdukcyjneAktualizacjaDTO : ZlecenieProdukcyjneDTO
    {
        public int ID { get; set; }
    }
}
