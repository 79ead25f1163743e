/*
 * List query for KPO records with an optional ID and a required KPORodzaj kind.
 */
using Allaren.API.DTO;
using Zalledor.Data.KPO;

namespace Allaren.API.DTO.KPO
{
    public class KPOZapytanieDTO : ListaZapytanieDTO
    {
        public int ? ID { get; set; }

        public KPORodzaj Rodzaj { get; set; }
    }
}
