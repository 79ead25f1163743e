/*
 * Settlement filter: every entry at zero, or only unsettled ones.
 */
namespace Allaren.API.DTO.Platnosci
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum RozrachunekTryb
    {
        Wszystkie = 0,
        Nierozliczone = 1
    }
}
