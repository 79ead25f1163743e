/*
 * VAT rate types 0 to 3, plus OdwrotneObciazenie at 256, bit 8 alone.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TypStawkiVAT
    {
        Normalna = 0,
        Kreski = 1,
        NiePodlega = 2,
        Zwolniony = 3,
        OdwrotneObciazenie = 256
    }
}
