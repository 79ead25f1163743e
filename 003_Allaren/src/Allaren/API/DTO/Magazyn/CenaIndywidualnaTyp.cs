/*
 * Individual price types; the values jump from 1 to 8, so 2 through 7 match no member.
 */
namespace Allaren.API.DTO.Magazyn
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum CenaIndywidualnaTyp
    {
        Sprzedaz = 0,
        Zakup = 1,
        CenyReferencyjne = 8,
        TransakcjeOdwrotne = 9
    }
}
