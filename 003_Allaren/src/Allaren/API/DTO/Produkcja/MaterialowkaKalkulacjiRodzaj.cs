/*
 * Calculation material kinds start at 4 and Unknown is -1, so a zero-initialized field matches no
 * member.
 */
namespace Allaren.API.DTO.Produkcja
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum MaterialowkaKalkulacjiRodzaj
    {
        Material = 4,
        Przychod = 5,
        Narzedzie = 6,
        InnyKoszt = 7,
        Wyrob = 8,
        Unknown = -1
    }
}
