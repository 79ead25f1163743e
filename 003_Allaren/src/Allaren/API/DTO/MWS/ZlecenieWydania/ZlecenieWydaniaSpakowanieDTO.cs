/*
 * Wraps the array of packed items listed for a dispatch order.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaSpakowanieDTO
    {
        public ZlecenieWydaniaSpakowanaPozycjaDTO[] Pozycje { get; set; }
    }
}
