/*
 * Two directions for this register: Przyjecia at zero, Wydania at one.
 */
namespace Allaren.API.DTO.KPO
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum KPORodzaj
    {
        Przyjecia = 0,
        Wydania = 1
    }
}
