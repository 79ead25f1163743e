/*
 * Size classes on bits 2, 5 and 11, equal in value to RodzajTowaruII.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TowarRodzajII
    {
        Zwykly = 0,
        Polpaletowy = 4,
        Paletowy = 32,
        Gabarytowy = 2048
    }
}
