/*
 * Joins user field value conditions with AND at zero or OR at one.
 */
namespace Allaren.API.DTO.PolaUzytkownika
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum PoleUzytkownikaWartosciWarunek
    {
        Oraz = 0,
        Lub = 1
    }
}
