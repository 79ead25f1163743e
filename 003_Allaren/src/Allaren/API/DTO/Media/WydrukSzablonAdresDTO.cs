/*
 * Addresses a print template by its UID string, on top of BaseDTO.
 */
using Zalledor.Data;

namespace Allaren.API.DTO.Media
{
    public class WydrukSzablonAdresDTO : BaseDTO
    {
        public string UID { get; set; }
    }
}
