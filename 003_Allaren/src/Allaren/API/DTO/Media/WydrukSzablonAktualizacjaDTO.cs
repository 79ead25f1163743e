/*
 * Template update: the addressing UID plus new data, code and name, all strings.
 */
using Zalledor.Data;

namespace Allaren.API.DTO.Media
{
    public class WydrukSzablonAktualizacjaDTO : WydrukSzablonAdresDTO
    {
        public string Dane { get; set; }

        public string Kod { get; set; }

        public string Nazwa { get; set; }
    }
}
