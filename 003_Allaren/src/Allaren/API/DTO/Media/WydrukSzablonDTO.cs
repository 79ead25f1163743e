/*
 * A print template as listed: UID, code, name, a raw UUID, and two flags that read false when
 * unset.
 */
namespace Allaren.API.DTO.Media
{
    public class WydrukSzablonDTO : WydrukSzablonAdresDTO
    {
        public bool CzyDomyslny { get; set; }

        public bool CzyAllarenXml { get; set; }

        public string Kod { get; set; }

        public string Nazwa { get; set; }

        public string SurowyUUID { get; set; }
    }
}
