/*
 * Three search match modes numbered 0 to 2; Podciag is what a new field holds.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]

    public enum DopasowanieSzukania
    {
        Podciag = 0,
        Dokladne = 1,
        WszystkieFragmenty = 2
    }
}
