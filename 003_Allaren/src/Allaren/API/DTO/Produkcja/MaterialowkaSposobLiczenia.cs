/*
 * Three counting modes, with ZBrakami at zero.
 */
namespace Allaren.API.DTO.Produkcja
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum MaterialowkaSposobLiczenia
    {
        ZBrakami = 0,
        BezBrakow = 1,
        TylkoBraki = 2
    }
}
