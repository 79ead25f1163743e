/*
 * Lists where a mobile report argument takes its value from, numbered 0 to 2.
 */
namespace Allaren.API.DTO.Interfejsy.Raporty
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum RaportMobilnyArgumentZrodlo
    {
        Wartosc = 0,
        Slownik = 1,
        Rekord = 2
    }
}
