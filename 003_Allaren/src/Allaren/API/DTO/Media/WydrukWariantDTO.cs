/*
 * One print variant: a UID string and its description.
 */
namespace Allaren.API.DTO.Media
{
    public class WydrukWariantDTO
    {
        public string Opis { get; set; }

        public string UID { get; set; }
    }
}
