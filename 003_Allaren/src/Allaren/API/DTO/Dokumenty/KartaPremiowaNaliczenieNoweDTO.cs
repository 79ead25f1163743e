/*
 * Pairs a KartaPremiowa and a Dokument with an int IloscPunktow, while KartaPremiowaDTO holds its
 * points as a decimal.
 */
using Allaren.API.DTO.DB;

namespace Allaren.API.DTO.Dokumenty
{
    public class KartaPremiowaNaliczenieNoweDTO
    {
        public SzukanyRekordDTO Dokument { get; set; }
        public int IloscPunktow { get; set; }
        public SzukanyRekordDTO KartaPremiowa { get; set; }
    }
}
