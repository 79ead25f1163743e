/*
 * Settlement type as a sign: receivable +1 and liability -1.
 */
namespace Allaren.API.DTO.Platnosci
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum TypRozrachunku
    {
        Naleznosc = 1,
        Zobowiazanie = -1
    }
}
