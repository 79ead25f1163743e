/*
 * Which date of an individual price is meant: creation, start or end.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum CenaIndywidualnaDataTyp
    {
        Utworzenia = 0,
        Rozpoczecia = 1,
        Zakonczenia = 2,
    }
}
