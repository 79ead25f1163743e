/*
 * Names the single dispatch order whose packing is asked for.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    public class ZlecenieWydaniaSpakowanieZapytanieDTO
    {
        public SzukanyRekordDTO ZlecenieWydania { get; set; }
    }
}
