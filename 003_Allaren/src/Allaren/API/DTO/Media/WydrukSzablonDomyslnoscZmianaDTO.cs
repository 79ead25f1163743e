/*
 * Pairs an object reference with a template UUID for a change of default template.
 */
namespace Allaren.API.DTO.Media
{
    public class WydrukSzablonDomyslnoscZmianaDTO
    {
        public TIDDTO Obiekt { get; set; }

        public string SzablonUUID { get; set; }
    }
}
