/*
 * Material kinds skip 2, so only 0, 1, 3 and -1 are named.
 */
namespace Allaren.API.DTO.Produkcja
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum MaterialowkaRodzaj
    {
        Rozchod = 0,
        Przychod = 1,
        Narzedzie = 3,
        Unknown = -1
    }
}
