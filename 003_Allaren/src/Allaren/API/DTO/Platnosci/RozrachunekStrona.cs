/*
 * Settlement side filter with Wszystkie at zero, Winien 1 and Ma 2.
 */
namespace Allaren.API.DTO.Platnosci
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum RozrachunekStrona
    {
        Wszystkie = 0,
        Winien = 1,
        Ma = 2
    }
}
