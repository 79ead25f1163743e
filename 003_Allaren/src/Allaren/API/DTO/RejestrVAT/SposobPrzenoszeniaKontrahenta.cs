/*
 * Which party to carry over: the default at zero, else the first or the second.
 */
namespace Allaren.API.DTO.RejestrVAT
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum SposobPrzenoszeniaKontrahenta
    {
        Domyslny = 0,
        Kontrahent1 = 1,
        Kontrahent2 = 2
    }
}
