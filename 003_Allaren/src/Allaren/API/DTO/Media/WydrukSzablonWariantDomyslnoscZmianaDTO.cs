/*
 * Pairs a template UUID with a variant UID for a change of default.
 */
namespace Allaren.API.DTO.Media
{
    public class WydrukSzablonWariantDomyslnoscZmianaDTO
    {
        public string SzablonUUID { get; set; }

        public string WariantUID { get; set; }
    }
}
