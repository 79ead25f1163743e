/*
 * Index kinds 0 to 4; SzukanyRodzajNadindeksu holds each of them plus one.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TowarNadindeksRodzaj
    {
        Zwykly = 0,
        Nadindeks = 1,
        Podindeks = 2,
        Lisc = 3,
        Glowny = 4,
    }
}
