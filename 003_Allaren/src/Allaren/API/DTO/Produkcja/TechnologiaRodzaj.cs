/*
 * Technology kinds numbered from 1; zero, which a new field holds, names none.
 */
namespace Allaren.API.DTO.Produkcja
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum TechnologiaRodzaj
    {
        Produkcja = 1,
        Serwis = 2,
        Badania = 3,
        Kalkulacja = 4
    }
}
