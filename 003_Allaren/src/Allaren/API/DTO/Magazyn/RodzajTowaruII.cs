/*
 * Goods size classes as single bits 2, 5 and 11, with zero for Zwykly; the same values as
 * TowarRodzajII.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum RodzajTowaruII
    {
        RodzajZwykly = 0,
        RodzajPolpaletowy = 4,
        RodzajPaletowy = 32,
        RodzajGabarytowy = 2048
    }
}
