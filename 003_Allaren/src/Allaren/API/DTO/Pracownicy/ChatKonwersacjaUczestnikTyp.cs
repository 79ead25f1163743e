/*
 * Chat participant kind: a person at zero, a group, or everyone.
 */
namespace Allaren.API.DTO.Pracownicy
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum ChatKonwersacjaUczestnikTyp
    {
        Osoba = 0,
        Grupa = 1,
        Wszyscy = 2
    }
}
