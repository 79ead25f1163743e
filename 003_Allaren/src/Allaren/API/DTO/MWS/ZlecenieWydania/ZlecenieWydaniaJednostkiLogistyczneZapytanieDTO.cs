/*
 * Requests the logistic units of one dispatch order, identified by a single reference.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaJednostkiLogistyczneZapytanieDTO
    {
        /// <summary>
        /// Wybrane z listy zleceń wydania - tylko jedno
        /// </summary>
        public SzukanyRekordDTO ZlecenieWydania { get; set; }
    }
}
