/*
 * Extends the new-file request with a non-nullable ZnaczeniePlikow value.
 */
using Zalledor.Internal.Enums;

namespace Allaren.API.DTO.Media
{
	public class PlikObiektuNowyDTO_v2 : PlikObiektuNowyDTO
    {
        public ZnaczeniePlikow Znaczenie { get; set; }
    }
}
