/*
 * New template: data, code, name and the variant UID it belongs to, all strings.
 */
namespace Allaren.API.DTO.Media
{
    public class WydrukSzablonNowyDTO
    {
        public string Dane { get; set; }

        public string Kod { get; set; }

        public string Nazwa { get; set; }

        public string WariantUID { get; set; }
    }
}
