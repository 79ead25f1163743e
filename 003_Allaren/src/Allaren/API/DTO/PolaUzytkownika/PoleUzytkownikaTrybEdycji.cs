/*
 * Whether an edit updates all user fields, at zero, or only chosen ones.
 */
namespace Allaren.API.DTO.PolaUzytkownika
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    public enum PoleUzytkownikaTrybEdycji
    {
        AktualizaujWszystkie = 0,
        AktualizujWybrane = 1
    }
}
