/*
 * Purchase document kinds as fixed codes from 0 to 145; only PZ is zero.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum RodzajDokumentuZakup
    {
        PZ = 0,
        SW = 9,
        KO = 45,
        RZ = 100,
        RR = 110,
        FZ = 145
    }
}
