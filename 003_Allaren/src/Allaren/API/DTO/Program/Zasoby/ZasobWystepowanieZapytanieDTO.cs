/*
 * Serves as the query counterpart of ZasobWystepowanieDTO, phrased as exclusions: each Bez* flag
 * set to true leaves out resources of that module.
 */
namespace Allaren.API.DTO.Program.Zasoby
{
    public class ZasobWystepowanieZapytanieDTO
    {
        public bool BezBadan { get; set; }

        public bool BezCRM { get; set; }

        public bool BezLogistyki { get; set; }

        public bool BezProdukcji { get; set; }

        public bool BezSerwisu { get; set; }

        public bool BezWynajmu { get; set; }
    }
}
