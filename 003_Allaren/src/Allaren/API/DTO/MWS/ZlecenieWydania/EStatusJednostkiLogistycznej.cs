/*
 * Packing status of a logistics unit; Spakowana, not DoSpakowania, is the zero value a new field
 * starts with.
 */
namespace Allaren.API.DTO.MWS.ZlecenieWydania
{
    using Newtonsoft.Json;


    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum EStatusJednostkiLogistycznej
    {
        Spakowana = 0,

        DoSpakowania = 1
    }
}
