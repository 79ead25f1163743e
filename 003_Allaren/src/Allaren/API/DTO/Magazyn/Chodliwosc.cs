/*
 * Turnover classes stored as multiples of 32768: B is bit 15, C bit 16, D both.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum Chodliwosc
    {
        ChodliwoscA = 0,
        ChodliwoscB = 32768,
        ChodliwoscC = 65536,
        ChodliwoscD = 98304
    }
}
