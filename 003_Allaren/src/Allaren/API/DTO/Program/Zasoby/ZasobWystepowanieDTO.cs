/*
 * Marks the modules a resource occurs in, one bool per module, matching the module names of
 * ZasobRodzajDTO.Flaga except Resztówka.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobWystepowanieDTO
    {
        public bool Badania { get; set; }

        public bool CRM { get; set; }

        public bool Logistyka { get; set; }

        public bool Produkcja { get; set; }

        public bool Serwis { get; set; }

        public bool Wynajem { get; set; }
    }
}
