/*
 * How a batch is pointed out, with Brak at zero and Unknown kept apart from it at -1.
 */
namespace Allaren.API.DTO.Produkcja.Materialowka
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum MaterialowkaSposobWskazaniaPartii
    {
        Brak = 0,
        Recznie = 1,
        PoprzezParametry = 2,
        Unknown = -1
    }
}
