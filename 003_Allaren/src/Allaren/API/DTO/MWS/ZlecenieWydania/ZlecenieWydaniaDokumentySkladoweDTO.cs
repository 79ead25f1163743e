/*
 * Wraps the component-document array returned for a dispatch order.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaDokumentySkladoweDTO
    {
        public ZlecenieWydaniaDokumentSkladowyDTO[] DokumentySkladowe { get; set; }
    }
}
