/*
 * Holds three exclusion switches for resource types; each one set to true leaves that category
 * out.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobTypZapytanieDTO
    {
        public bool BezGrupyRoboczych { get; set; }

        public bool BezOgolnego { get; set; }

        public bool BezStanowiskPracy { get; set; }
    }
}
