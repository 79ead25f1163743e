/*
 * Kinds of object file entries, with Nieznany at zero, so an unset field stays unknown.
 */
namespace Allaren.API.DTO.Media
{
    using Newtonsoft.Json;

    [JsonConverter(typeof(DefaultUnknownEnumConverter))]
    
    public enum PlikObiektuTyp
    {
        Nieznany = 0,
        Plik = 1,
        Katalog = 2,
        LinkKatalogu = 3,
        LinkPliku = 4
    }
}
